// REPLACEMENT for the payment terminal vendor's connector library (not served by any registry):
// the request classes. encode() gives the TLV container with the operation (A000), the CRN (A001),
// the amount (A002), the currency (A003), a selector code (A005), custom data (A00D) and the
// additional amount (A00E), each number big-endian.
namespace psecrlibrary
{
    internal enum Operation : byte
    {
        Sale = 1, Void, Refund, Balance, Preauth, Completion, PreauthVoid, Settle, Report, GetRecord,
        CardVerify, Logon, Test, Ping, Update, SaleCash, MenuNavigator,
        ExtendTimeout = 0x40, KeepAlive = 0x41
    }

    public abstract class BaseRequestCs
    {
        internal const ushort TagOperation = 0xA000, TagCrn = 0xA001, TagAmount = 0xA002, TagCurrency = 0xA003,
            TagCode = 0xA005, TagValue = 0xA006, TagCustom = 0xA00D, TagAdditionalAmount = 0xA00E;

        private readonly TLVContainerCs container = new TLVContainerCs();

        internal BaseRequestCs(Operation operation)
        {
            put(TagOperation, (byte)operation, 1);
        }

        internal BaseRequestCs(Operation operation, long crn) : this(operation)
        {
            put(TagCrn, crn, 8);
        }

        internal BaseRequestCs(Operation operation, int amount, long crn, uint currency) : this(operation, crn)
        {
            put(TagAmount, amount, 4);
            put(TagCurrency, currency, 2);
        }

        internal void put(ushort tag, long number, int size)
        {
            byte[] value = new byte[size];
            for (int i = 0; i < size; i++) value[i] = (byte)(number >> (8 * (size - 1 - i)));
            container.add(tag, ref value);
        }

        internal void put(ushort tag, byte[] value)
        {
            if (value != null) container.add(tag, ref value);
        }

        public TLVContainerCs encode()
        {
            return container;
        }
    }

    public class SaleRequestCs : BaseRequestCs
    {
        public SaleRequestCs(int amount, long crn, uint currency) : base(Operation.Sale, amount, crn, currency) { }
    }

    public class SaleCashRequestCs : BaseRequestCs
    {
        public SaleCashRequestCs(int amount, int cashback, long crn, uint currency) : base(Operation.SaleCash, amount, crn, currency)
        {
            put(TagAdditionalAmount, cashback, 4);
        }
    }

    public class VoidRequestCs : BaseRequestCs
    {
        public VoidRequestCs(long crn, uint code, byte[] custom) : base(Operation.Void, crn)
        {
            put(TagCode, code, 4);
            put(TagCustom, custom);
        }

        public VoidRequestCs(long crn, uint code, byte[] custom, int amount) : this(crn, code, custom)
        {
            put(TagAmount, amount, 4);
        }
    }

    public class RefundRequestCs : BaseRequestCs
    {
        public RefundRequestCs(int amount, long crn, uint currency) : base(Operation.Refund, amount, crn, currency) { }
    }

    public class BalanceRequestCs : BaseRequestCs
    {
        public BalanceRequestCs(long crn) : base(Operation.Balance, crn) { }
    }

    public class PreauthRequestCs : BaseRequestCs
    {
        public PreauthRequestCs(int amount, long crn, uint currency) : base(Operation.Preauth, amount, crn, currency) { }
    }

    public class CompletionRequestCs : BaseRequestCs
    {
        public CompletionRequestCs(int amount, long crn, uint currency) : base(Operation.Completion, amount, crn, currency) { }
    }

    public class PreauthVoidRequestCs : BaseRequestCs
    {
        public PreauthVoidRequestCs(int amount, long crn, uint currency) : base(Operation.PreauthVoid, amount, crn, currency) { }
    }

    public class SettleRequestCs : BaseRequestCs
    {
        public SettleRequestCs(int amount) : base(Operation.Settle)
        {
            put(TagAmount, amount, 4);
        }
    }

    public class ReportRequestCs : BaseRequestCs
    {
        public ReportRequestCs(int amount, uint reportType, byte[] custom) : base(Operation.Report)
        {
            put(TagAmount, amount, 4);
            put(TagCode, reportType, 4);
            put(TagCustom, custom);
        }
    }

    public class MenuNavigatorRequestCs : BaseRequestCs
    {
        public MenuNavigatorRequestCs(int amount, uint menuPosition) : base(Operation.MenuNavigator)
        {
            put(TagAmount, amount, 4);
            put(TagCode, menuPosition, 4);
        }
    }

    public class GetRecordRequestCs : BaseRequestCs
    {
        public GetRecordRequestCs(long crn) : base(Operation.GetRecord, crn) { }
    }

    public class LogonRequestCs : BaseRequestCs
    {
        public LogonRequestCs(long crn) : base(Operation.Logon, crn) { }
    }

    public class UpdateRequestCs : BaseRequestCs
    {
        /// <summary>
        /// The update parameters (a TLV byte form) travel as custom data.
        /// </summary>
        public UpdateRequestCs(long crn, ref byte[] parameters) : base(Operation.Update, crn)
        {
            put(TagCustom, parameters);
        }
    }

    public class CardVerificationRequestCs : BaseRequestCs
    {
        public CardVerificationRequestCs(long crn) : base(Operation.CardVerify, crn) { }
    }

    public class TestRequestCs : BaseRequestCs
    {
        public TestRequestCs(long crn) : base(Operation.Test, crn) { }
    }

    public class PingRequestCs : BaseRequestCs
    {
        public PingRequestCs(long crn) : base(Operation.Ping, crn) { }
    }
}
