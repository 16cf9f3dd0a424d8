/*
 * Holds the program's shared settings and current-session values as public static fields, so every
 * part of the program reads and writes one single copy. Fields with initializers start at the
 * listed defaults, several of them codes from ConstantVariables. The rest begin at the language
 * defaults of 0, false, null or Color.Empty until something assigns them.
 */
using System.Windows;
using System.Windows.Forms;
using System.Drawing;

namespace BrataDex
{
    public class GlobalVariables
    {
        public static int salePrice = 0;
        public static int loyaltyPrice = 0;
        public static int ageLimit = 0;
        /// <summary>
        /// The start value 0 equals ConstantVariables.AGE_VERIFICATION_GREATER_THAN, which is
        /// "&gt;" in AGE_OPERATORS.
        /// </summary>
        public static int ageOperator = 0;
        /// <summary>
        /// This starts at -1, below any real age, so it stays distinct from a recorded age of 0.
        /// </summary>
        public static int verifiedAge = -1;

        /// <summary>
        /// This is null until it is assigned.
        /// </summary>
        public static Form MainWindow;

        public static int VersionID;

        /// <summary>
        /// "NONE" is the same text as ConstantVariables.NONE_STRING. ReportPrinterName and
        /// ReceiptBitMap start with the same value.
        /// </summary>
        public static string ReceiptPrinterName = "NONE";
        public static int WidthOfReceiptPaper = 40;
        public static int UsingReceiptPrinter = 0;

        public static string ReportPrinterName = "NONE";

        public static string ReceiptMessage = "Thank you for your patronage";
        public static int PrintReceiptLogo = ConstantVariables.RECEIPT_LOGO_NONE;
        public static string ReceiptBitMap = "NONE";

        /// <summary>
        /// These codes are kept as text of comma-separated decimal numbers rather than as a byte
        /// array.
        /// </summary>
        public static string OpenCashDrawerCode = "27,112,0,25,250";
        public static string CutReceiptPaper = "27,109";

        /// <summary>
        /// The start value PRINT_RECEIPT_NEVER reads "NEVER" in
        /// ConstantVariables.PrintReceiptValues.
        /// </summary>
        public static int PrintReceiptValue = ConstantVariables.PRINT_RECEIPT_NEVER;
        /// <summary>
        /// The receipt print switches are ints rather than bools. They start at 1, except
        /// PrintReceiptTipLine, which starts at 0.
        /// </summary>
        public static int PrintReceiptTipLine = 0;
        public static string ReceiptTipLineDescription = "Tip";
        public static int QuantityOfReceipts = 1;
        public static int PrintExtraReceiptForCharge = 1;
        public static int PrintAddressOne = 1;
        public static int PrintAddressTwo = 1;
        public static int PrintAddressThree = 1;
        public static int PrintPhone = 1;

        /// <summary>
        /// These ids are 0 until they are assigned.
        /// </summary>
        public static int SystemEmployeeID;
        public static int WalkinCustomerID;
        public static int GiftCardID;
        public static int CustomButtonID;
        public static int MiscellaneousID;
        public static int MiscellaneousTaxID;

        public static int StationID = 1;
        public static bool IsRegistered;
        public static bool IsLiteVersion;

        public static bool LicenseExpired;
        public static string LicenseExpirationDate;

        public static string CurrencySymbol = "$";

        public static int FirstTimeStartup;
        public static int FirstUsage;

        public static int AdjustTaxOnCoupons = 0;
        public static int NonTaxRateID;

        public static string NonTaxDescription;

        public static string CurrentTaxDescription;

        public static int StoreID = 1;
        public static string MerchantID = "0";
        /// <summary>
        /// Provider and device settings start at code 0. The matching ConstantVariables display
        /// arrays list that code as "NONE".
        /// </summary>
        public static int MerchantProvider = ConstantVariables.MERCHANT_PROVIDER_NONE;
        public static string MerchantUserID = "System";
        public static string MerchantPassword = "System";
        public static string MerchantTransactionFolder = @"C:\BrataDex\Trans";
        public static string MerchantAccountToken = "";

        public static int AllowCashBack = 0;
        public static int MaxCashBack = 50;

        public static int RequireAddressIfKeyed = 0;
        public static int RequireCvIfKeyed = 0;
        public static int RequireZipCodeIfKeyed = 0;
        public static int SignatureDevice = ConstantVariables.SIGNATURE_DEVICE_NONE;
        public static int CreditCardSwipeDevice = ConstantVariables.CREDIT_CARD_SWIPE_NONE;
        public static int DebitCardSwipeDevice = ConstantVariables.DEBIT_CARD_SWIPE_NONE;

        public static string InstallDirectory;
        public static string ImagesDirectory;

        public static int UsingSecurity;
        public static int UsingLogin;

        public static int PaymentType;
        public static int DisplayOnHand;
        public static int AgeVerificationMethod;
        public static int CustomerDisplay;

        public static string StoreName;
        public static string StoreAddressOne;
        public static string StoreAddressTwo;
        public static string StoreCity;
        public static string StoreState;
        public static string StoreZipCode;
        public static string StorePhoneOne;
        public static string StorePhoneTwo;
        public static string StoreFax;

        /// <summary>
        /// These are 0 until a transaction sets them.
        /// </summary>
        public static int TransactionID;
        public static int TransactionGroupID;

        /// <summary>
        /// The colour fields are structs that start as Color.Empty until they are assigned.
        /// </summary>
        public static Color DEPARTMENT_BACK_COLOR_ACTIVE;
        public static Color DEPARTMENT_BACK_COLOR_INACTIVE;
        public static Color DEPARTMENT_BACK_COLOR_SELECTED;

        public static Color SUB_DEPARTMENT_BACK_COLOR_ACTIVE;
        public static Color SUB_DEPARTMENT_BACK_COLOR_INACTIVE;
        public static Color SUB_DEPARTMENT_BACK_COLOR_SELECTED;

        public static Color ITEM_BACK_COLOR_ACTIVE;
        public static Color ITEM_BACK_COLOR_INACTIVE;

        public static Color BUTTON_BACK_COLOR;
        public static Color BUTTON_FRONT_COLOR;

        public static int TaxRateId1;
        public static int TaxRateId2;
    }
}
