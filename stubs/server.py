#!/usr/bin/env python3
"""Stand-in for the outside servers of LanroTec, for running and testing it on this machine.

- The licence portal (licence.example and www.licence-portal.example, clientConnection.php): it always
  refuses, "0" as the first of the seven '#'-separated fields, whatever the credentials. It never grants
  a licence.
- The EDI message-exchange SOAP service ("WS EDI Pigs", schema 2008_2; the endpoints' URLs and
  service.message-exchange.example): a small working replacement that keeps the messages put to it in
  memory and answers requestMessageList, requestMessage and putMessage on any path.

The program reaches the fixed host names through http_proxy=http://127.0.0.1:PORT.
Usage: server.py PORT [USER:PASSWORD ...]   (the accounts of the EDI service)
"""
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from threading import Lock
from xml.sax.saxutils import escape

SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
NS = "http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/"
ACCOUNTS = set()
MESSAGES = {}
LOCK = Lock()


def q(name):
    return "{%s}%s" % (NS, name)


def text(elem, path, default=""):
    found = elem.find(path) if elem is not None else None
    return default if found is None else found.text or ""


def status(code, message):
    return "<Status><StatusCode>%d</StatusCode><StatusText>%s</StatusText></Status>" % (code, escape(message))


def relation(msg):
    return '<RelationId IdentType="%s">%s</RelationId>' % (escape(msg["IdentType"]), escape(msg["RelationId"]))


def put_message(req):
    edi = req.find(q("EdiMessage"))
    rel = edi.find(q("RelationId"))
    msg = {name: text(edi, q(name)) for name in ("MessageId", "Description", "EdiVersion", "MessageCode", "CreationDate",
                                                 "StartDate", "EndDate", "ApplicationCode", "MessageNumber", "MessageContent")}
    msg["RelationId"] = rel.text or ""
    msg["IdentType"] = rel.get("IdentType", "")
    with LOCK:
        MESSAGES[msg["MessageId"]] = msg
    return "<putMessageResponse>%s</putMessageResponse>" % status(0, "OK")


def list_messages(req):
    rel = req.find(q("Relation"))
    rid = rel.find(q("RelationId"))
    version = text(req, q("EdiVersion"))
    start, end = text(rel, q("FromDate"), "0000-00-00"), text(rel, q("ToDate"), "9999-99-99")
    items = []
    with LOCK:
        for msg in MESSAGES.values():
            if (msg["RelationId"] == (rid.text or "") and msg["IdentType"] == rid.get("IdentType") and msg["EdiVersion"] == version
                    and start <= msg["CreationDate"][:10] <= end):
                items.append('<Message MessageId="%s"><EdiVersion>%s</EdiVersion><MessageCode>%s</MessageCode>%s'
                             '<CreationDate>%s</CreationDate><StartDate>%s</StartDate><EndDate>%s</EndDate>'
                             '<ApplicationCode>%s</ApplicationCode><MessageNumber>%s</MessageNumber></Message>' % (
                                 escape(msg["MessageId"]), msg["EdiVersion"], msg["MessageCode"], relation(msg), msg["CreationDate"],
                                 msg["StartDate"] or msg["CreationDate"], msg["EndDate"] or msg["CreationDate"],
                                 msg["ApplicationCode"], msg["MessageNumber"] or "0"))
    return "<getMessageListResponse>%s<MessageList>%s</MessageList></getMessageListResponse>" % (status(0, "OK"), "".join(items))


def get_message(req):
    with LOCK:
        msg = MESSAGES.get(text(req, q("MessageId")))
    if msg is None:
        return "<getMessageResponse>%s</getMessageResponse>" % status(9, "Gevraagde gegevens niet beschikbaar")
    return ("<getMessageResponse>%s<EdiMessage>%s<EdiVersion>%s</EdiVersion><MessageId>%s</MessageId>"
            "<MessageContent>%s</MessageContent></EdiMessage></getMessageResponse>" % (
                status(0, "OK"), relation(msg), msg["EdiVersion"], escape(msg["MessageId"]), escape(msg["MessageContent"])))


# request container -> (content element, response container, response content element, handler)
OPERATIONS = {
    "putMessageRequestContainer": ("putMessageRequest", "putMessageResponseContainer", "putMessageResponse", put_message),
    "getMessageListRequestContainer": ("getMessageListRequest", "getMessageListResponseContainer", "getMessageListResponse", list_messages),
    "getMessageRequestContainer": ("getMessageRequest", "getMessageResponseContainer", "getMessageResponse", get_message),
}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def answer(self, code, body, ctype):
        data = body.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        if "clientConnection.php" in self.path:
            self.answer(200, "0######", "text/html; charset=utf-8")
        else:
            self.answer(404, "Not found", "text/plain")

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            container = ET.fromstring(body).find("{%s}Body" % SOAP)[0]
            name = container.tag.split("}")[-1]
            inner, response, content, handler = OPERATIONS[name]
            req = container.find(q(inner))
            if text(req, q("Authenticationtoken")) in ACCOUNTS:
                result = handler(req)
            else:
                result = "<%s>%s</%s>" % (content, status(3, "Gebruiker / wachtwoord is onjuist"), content)
            payload = '<%s xmlns="%s">%s</%s>' % (response, NS, result, response)
        except (ET.ParseError, IndexError, KeyError, AttributeError, TypeError) as exc:
            fault = "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>%s</faultstring></soap:Fault>" % escape(repr(exc))
            self.answer(500, self.envelope(fault), "text/xml; charset=utf-8")
            return
        self.answer(200, self.envelope(payload), "text/xml; charset=utf-8")

    @staticmethod
    def envelope(payload):
        return ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="%s"><soap:Body>%s</soap:Body></soap:Envelope>'
                % (SOAP, payload))


if __name__ == "__main__":
    for account in sys.argv[2:]:
        user, _, password = account.partition(":")
        ACCOUNTS.add("%s|#|%s" % (user, password))
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
