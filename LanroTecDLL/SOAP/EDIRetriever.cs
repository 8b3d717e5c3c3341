using System;
using System.Collections.Generic;
using System.Net;
using LanroTecDLL.Common;
using LanroTecDLL.EDI;

namespace LanroTecDLL.SOAP {
    /// <summary>
    /// Reads message lists and single messages from the webservice. ClientCredentials must be set
    /// before each call, because the token is built from it per request.
    /// </summary>
    public class EDIRetriever {
        /// <summary>
        /// Gegenereerde proxy van de WsEDIPigs webservice
        /// </summary>
        private EdiService _service;

        /// <summary>
        /// User credentials voor de http-basic autehnticatie
        /// </summary>
        public NetworkCredential ServiceCredentials { get; private set; }

        /// <summary>
        /// User credentials voor de webservice aanroep
        /// </summary>
        public EDICredentials ClientCredentials { get; set; }

        /// <summary>
        /// Webservice endpoint
        /// </summary>
        public string Endpoint { get; private set; }

        /// <summary>
        /// Instianciate the <code>EDIRetriever</code> with the correct credentials
        /// for webservice and the userdetails for the service itself
        /// </summary>
        /// <param name="credentials">Web service credentials</param>
        /// <param name="endpoint">Web service endpoint</param>
        public EDIRetriever(NetworkCredential credentials, string endpoint) {
            ServiceCredentials = credentials;
            Endpoint = endpoint;
            // SecurityProtocol is static, so this changes the allowed protocols for every
            // connection in the process, not only this retriever's.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
           
            _service = new EdiService();
            // With PreAuthenticate the proxy sends the HTTP credentials on later requests without
            // first waiting for a 401 challenge.
            _service.PreAuthenticate = true;
            _service.Credentials = ServiceCredentials;
            _service.Url = Endpoint;
        }

        /// <summary>
        /// List the EDIMessages of an ediversion, for a relation for a period
        /// </summary>
        /// <param name="version">the defined version of the EDI dialect</param>
        /// <param name="fromdate">the period in which the filter is to be executed</param>
        /// <param name="todate">the period in which the filter is to be executed</param>
        /// <param name="relationid">the EDI relation code</param>
        /// <param name="identtype">the EDI relation code type</param>
        /// <returns>List of EDI message descriptors</returns>
        public List<EDIMessage> ListMessages(TypeEdiVersion version, DateTime fromdate, DateTime todate, string relationid, TypeIdentType identtype) {
            
            List<EDIMessage> response = new List<EDIMessage>();
			
            getMessageListRequestContainer request = new getMessageListRequestContainer();
            request.getMessageListRequest = new TypegetMessageListRequest();
            // Throws NullReferenceException when ClientCredentials was never assigned. This is
            // outside the try, so it reaches the caller.
            request.getMessageListRequest.Authenticationtoken = ClientCredentials.ToString();
            request.getMessageListRequest.EdiVersion = version;
            request.getMessageListRequest.Relation = new TypeMessageListRequestRelation();
            request.getMessageListRequest.Relation.FromDate = fromdate;
            // XmlSerializer leaves out a value-type optional element unless its Specified flag is
            // true, so without these lines the dates would not be sent.
            request.getMessageListRequest.Relation.FromDateSpecified = true;
            request.getMessageListRequest.Relation.ToDate = todate;
            request.getMessageListRequest.Relation.ToDateSpecified = true;
            request.getMessageListRequest.Relation.RelationId = new TypeRelationId();
            request.getMessageListRequest.Relation.RelationId.Value = relationid;
            request.getMessageListRequest.Relation.RelationId.IdentType = identtype;
            
            try {
                getMessageListResponseContainer resp = _service.requestMessageList(request);
                Console.WriteLine("RESPONSE = " + resp.getMessageListResponse.Status.StatusCode);

                // A non-zero status returns a list with one "ERROR" message carrying the code and
                // text. A zero status with no messages returns an empty list.
                if(Convert.ToInt32(resp.getMessageListResponse.Status.StatusCode) != 0) {
                    EDIMessage message = new EDIMessage("ERROR");
                    message.setStatus(Convert.ToInt32(resp.getMessageListResponse.Status.StatusCode), resp.getMessageListResponse.Status.StatusText);
                    response.Add(message);
                } else {
                    foreach(TypeMessageListResponseMessage msg in resp.getMessageListResponse.MessageList) {
                        EDIMessage message = new EDIMessage(msg);
                        message.setStatus(Convert.ToInt32(resp.getMessageListResponse.Status.StatusCode), resp.getMessageListResponse.Status.StatusText);
                        response.Add(message);
                    }
                }
            } catch(Exception ex) {
                // Any failure inside the try, including a non-numeric status code or a null
                // message list, ends up here as a single message with status 900.
                Console.WriteLine(ex);
                EDIMessage message = new EDIMessage();
                message.setStatus(900, "Endpoint is niet breikbaar");
                response.Add(message);
            }
            return response;
        }

        /// <summary>
        /// Get the message from the WsEDIPigs webservice
        /// </summary>
        /// <param name="messagename">the name of the message</param>
        /// <param name="creationdate">the creationdate</param>
        /// <returns>the EDIMessage</returns>
        public EDIMessage GetMessage(string messagename, DateTime creationdate) {
            getMessageRequestContainer request = new getMessageRequestContainer();
            request.getMessageRequest = new getMessageRequest();
            request.getMessageRequest.Authenticationtoken = ClientCredentials.ToString();
            request.getMessageRequest.MessageId = messagename;
            // There is no try here, so service and conversion errors propagate to the caller. The
            // creation date comes from the argument, not the response.
            getMessageResponseContainer resp = _service.requestMessage(request);
            EDIMessage response = new EDIMessage(resp.getMessageResponse.EdiMessage.MessageId, resp.getMessageResponse.EdiMessage.MessageContent, resp.getMessageResponse.EdiMessage.EdiVersion, creationdate);
            response.setStatus(Convert.ToInt32(resp.getMessageResponse.Status.StatusCode), resp.getMessageResponse.Status.StatusText);
			return response;
        }

    }
}
