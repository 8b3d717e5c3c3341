using System.Net;
using LanroTecDLL.Common;
using System;
using LanroTecDLL.EDI;

namespace LanroTecDLL.SOAP {
    /// <summary>
    /// Class dat vebinding legt met de WsEDIPigs webservice - met authenticatie en endpoint
    /// </summary>
    public class EDISender {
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
        /// Instianciate the <code>EDISender</code> with the correct credentials
        /// for webservice and the userdetails for the service itself
        /// </summary>
        /// <param name="credentials">Web service credentials</param>
        /// <param name="endpoint">Web service endpoint</param>
        public EDISender(NetworkCredential credentials, string endpoint) {
            ServiceCredentials = credentials;
            Endpoint = endpoint;
            // Static setting: each new sender replaces the allowed protocols for the whole
            // process, which also affects EDIRetriever and other HTTP clients.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
           
            _service = new EdiService();
            // Credentials are sent on later requests without waiting for a 401 challenge.
            _service.PreAuthenticate = true;
            _service.Credentials = ServiceCredentials;
            _service.Url = Endpoint;
        }

        /// <summary>
        /// Verstuur een bericht naar een EDI relatie
        /// </summary>
        /// <param name="messageid">the messageid to be send</param>
        /// <param name="ediversion">the EDI version for the communication plattform</param>
        /// <param name="relationid">the ID for the relation to send the message to</param>
        /// <param name="description">the description of the EDI message</param>
        /// <param name="messagecode">the code for the message</param>
        /// <param name="creationdate">the date the message was first created in the communication platform</param>
        /// <param name="applicationcode">the application code</param>
        /// <param name="messagenumber">the number of the message</param>
        /// <param name="messagecontent">the message itself</param>
        /// <returns>the EDIMessage status</returns>
        public EDIMessage putMessage(string messageid, TypeEdiVersion ediversion, TypeRelationId relationid, string description, TypeMessageCode messagecode, DateTime creationdate, TypeApplicationCode applicationcode, string messagenumber, string messagecontent) {
            // Created before the try so that a result is returned even when the call fails.
            EDIMessage response = new EDIMessage();
			
            try {
                putMessageRequestContainer request = new putMessageRequestContainer();
                request.putMessageRequest = new putMessageRequest();
                // ClientCredentials must be set before calling. Otherwise this throws
                // NullReferenceException, which the catch below absorbs.
                request.putMessageRequest.Authenticationtoken = ClientCredentials.ToString();
                request.putMessageRequest.EdiMessage = new putMessageRequestEdiMessage();
                request.putMessageRequest.EdiMessage.MessageId = messageid;
                request.putMessageRequest.EdiMessage.EdiVersion = ediversion;
                request.putMessageRequest.EdiMessage.RelationId = relationid;
                request.putMessageRequest.EdiMessage.Description = description;
                request.putMessageRequest.EdiMessage.MessageCode = messagecode;
                request.putMessageRequest.EdiMessage.CreationDate = creationdate;
                request.putMessageRequest.EdiMessage.ApplicationCode = applicationcode;
                request.putMessageRequest.EdiMessage.MessageNumber = messagenumber;
                request.putMessageRequest.EdiMessage.MessageContent = messagecontent;
                putMessageResponseContainer resp = _service.putMessage(request);
                response.setStatus(Convert.ToInt32(resp.putMessageResponse.Status.StatusCode), resp.putMessageResponse.Status.StatusText);
            } catch (Exception ex) {
                // Failures, including missing ClientCredentials, are only written to the console.
                // The returned message then has had no setStatus call, so callers must check its
                // status rather than expect an exception.
                Console.WriteLine(ex);
            }
            return response;
        }
    }
}
