using LanroTecDLL.Common;

namespace LanroTecDLL.Persistence {
    /// <summary>
    /// Interface voor een persistent classe in de class <code>EDISender</code>
    /// </summary>
    public abstract class AbstractPersistor {
        /// <summary>
        /// Runs the persist method of the persistor with an passed <code>EDIMessage</code> entity.
        /// </summary>
        /// <param name="message">the <code>EDIMessage</code> to persist</param>
        public abstract void PersistMessage(EDIMessage message);
    }
}
