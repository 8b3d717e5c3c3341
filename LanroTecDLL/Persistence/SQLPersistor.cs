using LanroTecDLL.Common;

namespace LanroTecDLL.Persistence {
    /// <summary>
    /// Class for a optional SQL persistor to be used in the <code>EDISender</code> and <code>EDIRetriever</code>
    /// </summary>
    public class SQLPersistor : AbstractPersistor {
        /// <summary>
        /// Persist the message in a specified database table
        /// </summary>
        /// <param name="message"><code>EDIMessage</code> to persist in the sqldb</param>
        public override void PersistMessage(EDIMessage message) {
        }
    }
}
