using psecrlibrary;

namespace psConnectorHelper
{
    /// <summary>
    /// Collects the terminal's answers to one request for syncFlow, which polls it: an extend-timeout
    /// request, and the final answer, printed through TLVContainerPrinting before it counts as done.
    /// </summary>
    class TransactionResponseListner : OnTransactionResponse
    {
        private readonly OnUiMessage uiMessage;
        private volatile bool requestReceived;
        private volatile bool txnDone;
        private volatile int extendTo;

        public TransactionResponseListner(OnUiMessage uiMessage)
        {
            this.uiMessage = uiMessage;
        }

        public void onResponse(TLVContainerCs response)
        {
            TLVContainerPrinting.printContainer(response, uiMessage);
            txnDone = true;
        }

        public void onExtendTimeout(int seconds)
        {
            extendTo = seconds;
            requestReceived = true;
        }

        public bool isRequest()
        {
            return requestReceived;
        }

        public int getExtendTo()
        {
            return extendTo;
        }

        public void resetRequestReceived()
        {
            requestReceived = false;
        }

        public bool isTxnDone()
        {
            return txnDone;
        }
    }
}
