/*
 * Holds one flat set of merchant payment settings as plain get/set properties over private fields,
 * with no constructor, validation or logic of its own. DaltaTiaQueryMerchantSettingsResponse and
 * DaltaTiaVerifyActivationCodeResponse each declare a PaymentSettings property of this type.
 * Values come in mixed forms. Most switches are bool. ReceiptOption, EmailEnabled and SmsOption
 * use Option. The tip presets are float, and TaxRate, MaxTipPercentage and the Ref Enabled values
 * are strings, so callers must parse or compare them themselves.
 */
namespace Intersoft.Crosslight.Services.Payment
{
    using System.Collections.Generic;

    public class DaltaTiaPaymentSettings
    {
        /// <summary>
        /// Starts null because nothing assigns it until the ScheduleList setter runs, so readers
        /// must handle a null list as well as an empty one.
        /// </summary>
        private System.Collections.Generic.IList<string> scheduleList;
        private bool captureByOtherStaff;
        private bool cardPresentCapture;
        private bool dccSupported;
        private bool multipleMerchantSupported;
        /// <summary>
        /// Plain int that defaults to 0; the class neither generates nor checks it, so Nonce
        /// returns exactly what the setter last received.
        /// </summary>
        private int nonce;
        /// <summary>
        /// The three tip presets start at 0f when never set, and nothing here bounds them by
        /// MaxTipPercentage, which is held as a string.
        /// </summary>
        private float tipPercentage1;
        private float tipPercentage2;
        private float tipPercentage3;
        /// <summary>
        /// Like scheduleList, this list is null until it is assigned.
        /// </summary>
        private System.Collections.Generic.IList<string> planList;
        private string autoSettlement;
        private string autoSettlementTime;
        private string currencyCode;
        private string defaultMerchantName;
        private string maxTipPercentage;
        private string merchantName;
        private string mid;
        /// <summary>
        /// Each of the four Ref groups is an Enabled, Name and Value triple of strings; nothing
        /// here links the three, so each can be set or left null on its own.
        /// </summary>
        private string ref1Enabled;
        private string ref1Name;
        private string ref1Value;
        private string ref2Enabled;
        private string ref2Name;
        private string ref2Value;
        private string ref3Enabled;
        private string ref3Name;
        private string ref3Value;
        private string ref4Enabled;
        private string ref4Name;
        private string ref4Value;
        private string settlementType;
        private string taxRate;
        private bool refundByOtherStaff;
        private bool exactTipEnabled;
        private bool planSupported;
        private bool refundSupported;
        private bool tipsSupported;
        private bool installmentSupported;
        private bool voidSupported;
        private bool preauthSupported;
        private bool taxEnabled;
        /// <summary>
        /// receiptOption, emailEnabled and smsOption share the Option type, so EmailEnabled,
        /// despite its name, exposes an Option rather than a bool.
        /// </summary>
        private Option receiptOption;
        private bool mobileEnabled;
        private bool voidByOtherStaff;
        private bool voidSignatureEnabled;
        private Option emailEnabled;
        private Option smsOption;
        private bool refundEnabled;
        private bool settleEnabled;
        private bool signatureEnabled;
        private bool cashSupported;
        private bool voidEnabled;

        /// <summary>
        /// AutoSettlement and AutoSettlementTime are separate strings; setting one neither sets nor
        /// clears the other, and neither is parsed.
        /// </summary>
        public string AutoSettlement
        {
            get
            {
                return this.autoSettlement;
            }
            set
            {
                this.autoSettlement = value;
            }
        }

        public string AutoSettlementTime
        {
            get
            {
                return this.autoSettlementTime;
            }
            set
            {
                this.autoSettlementTime = value;
            }
        }

        /// <summary>
        /// CaptureByOtherStaff, RefundByOtherStaff and VoidByOtherStaff are independent flags, each
        /// false until set.
        /// </summary>
        public bool CaptureByOtherStaff
        {
            get
            {
                return this.captureByOtherStaff;
            }
            set
            {
                this.captureByOtherStaff = value;
            }
        }

        public bool CardPresentCapture
        {
            get
            {
                return this.cardPresentCapture;
            }
            set
            {
                this.cardPresentCapture = value;
            }
        }

        public bool CashSupported
        {
            get
            {
                return this.cashSupported;
            }
            set
            {
                this.cashSupported = value;
            }
        }

        /// <summary>
        /// CurrencyCode is stored exactly as given; no format or length is checked, and null is
        /// accepted.
        /// </summary>
        public string CurrencyCode
        {
            get
            {
                return this.currencyCode;
            }
            set
            {
                this.currencyCode = value;
            }
        }

        public bool DccSupported
        {
            get
            {
                return this.dccSupported;
            }
            set
            {
                this.dccSupported = value;
            }
        }

        /// <summary>
        /// DefaultMerchantName and MerchantName are separate fields; reading MerchantName never
        /// falls back to DefaultMerchantName when it is null.
        /// </summary>
        public string DefaultMerchantName
        {
            get
            {
                return this.defaultMerchantName;
            }
            set
            {
                this.defaultMerchantName = value;
            }
        }

        public Option EmailEnabled
        {
            get
            {
                return this.emailEnabled;
            }
            set
            {
                this.emailEnabled = value;
            }
        }

        public bool ExactTipEnabled
        {
            get
            {
                return this.exactTipEnabled;
            }
            set
            {
                this.exactTipEnabled = value;
            }
        }

        /// <summary>
        /// The public name is InstallmentSuppported, with three p's, while the backing field is
        /// installmentSupported; code that binds or maps by property name must use the public
        /// spelling.
        /// </summary>
        public bool InstallmentSuppported
        {
            get
            {
                return this.installmentSupported;
            }
            set
            {
                this.installmentSupported = value;
            }
        }

        /// <summary>
        /// Held as a string, so comparing it with TipPercentage1 to TipPercentage3 needs parsing by
        /// the caller; null and non-numeric text are both accepted here.
        /// </summary>
        public string MaxTipPercentage
        {
            get
            {
                return this.maxTipPercentage;
            }
            set
            {
                this.maxTipPercentage = value;
            }
        }

        public string MerchantName
        {
            get
            {
                return this.merchantName;
            }
            set
            {
                this.merchantName = value;
            }
        }

        /// <summary>
        /// Mid is a string, so any leading zeros or other formatting in the value are kept exactly
        /// as given.
        /// </summary>
        public string Mid
        {
            get
            {
                return this.mid;
            }
            set
            {
                this.mid = value;
            }
        }

        public bool MobileEnabled
        {
            get
            {
                return this.mobileEnabled;
            }
            set
            {
                this.mobileEnabled = value;
            }
        }

        /// <summary>
        /// MultipleMerchantSupported is only a flag; the class itself holds a single MerchantName
        /// and a single Mid.
        /// </summary>
        public bool MultipleMerchantSupported
        {
            get
            {
                return this.multipleMerchantSupported;
            }
            set
            {
                this.multipleMerchantSupported = value;
            }
        }

        public int Nonce
        {
            get
            {
                return this.nonce;
            }
            set
            {
                this.nonce = value;
            }
        }

        /// <summary>
        /// The getter returns the stored list reference itself, so adding to or removing from the
        /// returned list changes what later readers of PlanList see; the setter likewise keeps the
        /// caller's list rather than copying it.
        /// </summary>
        public System.Collections.Generic.IList<string> PlanList
        {
            get
            {
                return this.planList;
            }
            set
            {
                this.planList = value;
            }
        }

        /// <summary>
        /// PlanSupported is not derived from PlanList, so a true flag with a null or empty list, or
        /// the reverse, is possible.
        /// </summary>
        public bool PlanSupported
        {
            get
            {
                return this.planSupported;
            }
            set
            {
                this.planSupported = value;
            }
        }

        public bool PreauthSupported
        {
            get
            {
                return this.preauthSupported;
            }
            set
            {
                this.preauthSupported = value;
            }
        }

        public Option ReceiptOption
        {
            get
            {
                return this.receiptOption;
            }
            set
            {
                this.receiptOption = value;
            }
        }

        /// <summary>
        /// Ref1Enabled is a string rather than a bool, so callers must compare the text themselves
        /// to decide whether the reference is on.
        /// </summary>
        public string Ref1Enabled
        {
            get
            {
                return this.ref1Enabled;
            }
            set
            {
                this.ref1Enabled = value;
            }
        }

        public string Ref1Name
        {
            get
            {
                return this.ref1Name;
            }
            set
            {
                this.ref1Name = value;
            }
        }

        public string Ref1Value
        {
            get
            {
                return this.ref1Value;
            }
            set
            {
                this.ref1Value = value;
            }
        }

        /// <summary>
        /// Ref2 to Ref4 repeat the Ref1 pattern with their own fields; changing one group never
        /// affects another.
        /// </summary>
        public string Ref2Enabled
        {
            get
            {
                return this.ref2Enabled;
            }
            set
            {
                this.ref2Enabled = value;
            }
        }

        public string Ref2Name
        {
            get
            {
                return this.ref2Name;
            }
            set
            {
                this.ref2Name = value;
            }
        }

        public string Ref2Value
        {
            get
            {
                return this.ref2Value;
            }
            set
            {
                this.ref2Value = value;
            }
        }

        public string Ref3Enabled
        {
            get
            {
                return this.ref3Enabled;
            }
            set
            {
                this.ref3Enabled = value;
            }
        }

        public string Ref3Name
        {
            get
            {
                return this.ref3Name;
            }
            set
            {
                this.ref3Name = value;
            }
        }

        public string Ref3Value
        {
            get
            {
                return this.ref3Value;
            }
            set
            {
                this.ref3Value = value;
            }
        }

        public string Ref4Enabled
        {
            get
            {
                return this.ref4Enabled;
            }
            set
            {
                this.ref4Enabled = value;
            }
        }

        public string Ref4Name
        {
            get
            {
                return this.ref4Name;
            }
            set
            {
                this.ref4Name = value;
            }
        }

        public string Ref4Value
        {
            get
            {
                return this.ref4Value;
            }
            set
            {
                this.ref4Value = value;
            }
        }

        public bool RefundByOtherStaff
        {
            get
            {
                return this.refundByOtherStaff;
            }
            set
            {
                this.refundByOtherStaff = value;
            }
        }

        /// <summary>
        /// RefundSupported and RefundEnabled are two independent bools; this class does not combine
        /// them, so a caller that needs both must check each one.
        /// </summary>
        public bool RefundSupported
        {
            get
            {
                return this.refundSupported;
            }
            set
            {
                this.refundSupported = value;
            }
        }

        /// <summary>
        /// Behaves the same way as PlanList: the stored list is returned and replaced as is, and it
        /// is null until set.
        /// </summary>
        public System.Collections.Generic.IList<string> ScheduleList
        {
            get
            {
                return this.scheduleList;
            }
            set
            {
                this.scheduleList = value;
            }
        }

        /// <summary>
        /// SettlementType is free text with no link here to AutoSettlement or AutoSettlementTime.
        /// </summary>
        public string SettlementType
        {
            get
            {
                return this.settlementType;
            }
            set
            {
                this.settlementType = value;
            }
        }

        public Option SmsOption
        {
            get
            {
                return this.smsOption;
            }
            set
            {
                this.smsOption = value;
            }
        }

        /// <summary>
        /// TaxEnabled and TaxRate are stored separately; the rate string is kept even while
        /// TaxEnabled is false.
        /// </summary>
        public bool TaxEnabled
        {
            get
            {
                return this.taxEnabled;
            }
            set
            {
                this.taxEnabled = value;
            }
        }

        /// <summary>
        /// TaxRate is a string, so any arithmetic on it must parse it first, and an empty or null
        /// rate reaches the caller unchanged.
        /// </summary>
        public string TaxRate
        {
            get
            {
                return this.taxRate;
            }
            set
            {
                this.taxRate = value;
            }
        }

        /// <summary>
        /// TipPercentage1 to TipPercentage3 are binary floats, so a value such as 0.1f is held only
        /// approximately.
        /// </summary>
        public float TipPercentage1
        {
            get
            {
                return this.tipPercentage1;
            }
            set
            {
                this.tipPercentage1 = value;
            }
        }

        public float TipPercentage2
        {
            get
            {
                return this.tipPercentage2;
            }
            set
            {
                this.tipPercentage2 = value;
            }
        }

        public float TipPercentage3
        {
            get
            {
                return this.tipPercentage3;
            }
            set
            {
                this.tipPercentage3 = value;
            }
        }

        /// <summary>
        /// TipsSupported does not gate the three presets; they can hold nonzero values while it is
        /// false.
        /// </summary>
        public bool TipsSupported
        {
            get
            {
                return this.tipsSupported;
            }
            set
            {
                this.tipsSupported = value;
            }
        }

        public bool VoidByOtherStaff
        {
            get
            {
                return this.voidByOtherStaff;
            }
            set
            {
                this.voidByOtherStaff = value;
            }
        }

        /// <summary>
        /// VoidSignatureEnabled is separate from SignatureEnabled, and neither property reads the
        /// other.
        /// </summary>
        public bool VoidSignatureEnabled
        {
            get
            {
                return this.voidSignatureEnabled;
            }
            set
            {
                this.voidSignatureEnabled = value;
            }
        }

        /// <summary>
        /// VoidSupported is stored apart from VoidEnabled, so each must be checked on its own.
        /// </summary>
        public bool VoidSupported
        {
            get
            {
                return this.voidSupported;
            }
            set
            {
                this.voidSupported = value;
            }
        }

        /// <summary>
        /// RefundEnabled, SettleEnabled, SignatureEnabled and VoidEnabled are ordinary bools like
        /// the rest, false until set.
        /// </summary>
        public bool RefundEnabled
        {
            get
            {
                return this.refundEnabled;
            }
            set
            {
                this.refundEnabled = value;
            }
        }

        public bool SettleEnabled
        {
            get
            {
                return this.settleEnabled;
            }
            set
            {
                this.settleEnabled = value;
            }
        }

        public bool SignatureEnabled
        {
            get
            {
                return this.signatureEnabled;
            }
            set
            {
                this.signatureEnabled = value;
            }
        }

        public bool VoidEnabled
        {
            get
            {
                return this.voidEnabled;
            }
            set
            {
                this.voidEnabled = value;
            }
        }

    }
}
