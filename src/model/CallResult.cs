/*
 * Carries an operation's outcome as an integer status and a message string, which the data
 * contract serializer writes under the chatroom namespace.
 */
using System.Runtime.Serialization;

namespace vs.com.galretro.tewc.server.model
{
    [DataContract(Namespace="http://www.chatroom.example/")]
    public class CallResult
    {
        private int _status;
        private string _message;


        [DataMember]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        [DataMember]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }


        /// <summary>
        /// Assigns through the properties with no checks, so any status and a null message pass
        /// through unchanged.
        /// </summary>
        public CallResult(int status, string message)
        {
            this.status  = status;
            this.message = message;
        }

        public override string ToString()
        {
            return string.Format("status = {0}, message = {1}", this.status, this.message);
        }
    }
}
