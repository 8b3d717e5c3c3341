using System.Net;

namespace LanroTecDLL.Common {
    /// <summary>
    /// Class EDICredentials dat overerft van de <code>NetworkCredentials</code>. De class levert de override van de ToString
    /// methode die nodig is om een credentials string te genereren van het formaat: username|#|password dat meegestuurd 
    /// dient te worden met de webservice aanroep.
    /// </summary>
    public class EDICredentials : NetworkCredential {

        /// <summary>
        /// De <code>constructor</code> van de <code>EDICredentials</code> class
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        public EDICredentials(string username, string password) : base(username, password) { }

        /// <summary>
        /// De override van de <code>ToString</code> METHODE die de username en password met "|#|"
        /// samenvoegt
        /// </summary>
        /// <returns>the representation of the username and password</returns>
        public override string ToString() {
            // Example: user "abc" with password "x1" gives "abc|#|x1". A null password is
            // formatted as empty, giving "abc|#|". This token goes in the SOAP body, separate from
            // the HTTP credentials.
            return string.Format("{0}|#|{1}", base.UserName, base.Password);
        }
    }
}
