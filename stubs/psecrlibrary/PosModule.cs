// REPLACEMENT for the payment terminal vendor's connector library (not served by any registry):
// the module that sends a request over the connector and hands the terminal's answers, read on the
// connector's reader thread, to a listener; and the library's version.
namespace psecrlibrary
{
    /// <summary>
    /// Receives the terminal's answers to one request.
    /// </summary>
    public interface OnTransactionResponse
    {
        /// <summary>The terminal's final answer.</summary>
        void onResponse(TLVContainerCs response);

        /// <summary>The terminal asks for more time: wait this many seconds from now.</summary>
        void onExtendTimeout(int seconds);
    }

    public class PosModuleCs
    {
        internal const int MaxFrame = 65535;

        private readonly PSECRConnectorCs connector;

        public PosModuleCs(PSECRConnectorCs connector)
        {
            this.connector = connector;
        }

        /// <summary>
        /// 0 request sent, 3 port not open, 6 request too long, 8 timeout while sending.
        /// </summary>
        public int start(TLVContainerCs request, OnTransactionResponse listener)
        {
            byte[] bytes = TLVSerealizatorCs.toByteArray(request);
            if (bytes.Length > MaxFrame) return 6;
            connector.received = answer =>
            {
                byte[] operation = answer.get(BaseRequestCs.TagOperation);
                if (operation != null && operation.Length == 1 && operation[0] == (byte)Operation.ExtendTimeout)
                {
                    byte[] value = answer.get(BaseRequestCs.TagValue) ?? new byte[0];
                    int seconds = 0;
                    foreach (byte b in value) seconds = (seconds << 8) | b;
                    listener.onExtendTimeout(seconds);
                }
                else
                {
                    listener.onResponse(answer);
                }
            };
            return connector.send(bytes);
        }
    }

    public class VersionCs
    {
        public static string getVersion()
        {
            return "1.0.0 (replacement)";
        }
    }
}
