/*
 * Holds the program's fixed codes as integer constants in named groups, with static string arrays
 * that give display text for several of those groups. Where an array's order matches its group's
 * numbering, a code indexes its text directly: PAYMENT_TYPE_CASH_RETURN is 15, and
 * PAYMENT_DESCRIPTIONS[15] is "CASH REFUND". The class keeps no state beyond these values. The
 * arrays and a few non-const ints are still ordinary fields, though, so their contents can change
 * at runtime.
 */
using System;

namespace BrataDex
{
    public class ConstantVariables
    {
        /// <summary>
        /// This is an instance field, unlike the static arrays below, so it is read through an
        /// object of this class. Its operators sit at indexes 0 to 3 in the same order as the
        /// AGE_VERIFICATION_GREATER_THAN through AGE_VERIFICATION_EQUAL_OR_LESS_THAN codes, so code
        /// 3 selects "&lt;=".
        /// </summary>
        public string[] AGE_OPERATORS = new string[] { ">", ">=", "<", "<=" };
        public const string Version = "2.3.6";

        /// <summary>
        /// This is the digits of Version run together as an integer, so "2.3.6" becomes 236. Change
        /// the two values together so that they keep describing the same version.
        /// </summary>
        public const int VersionNumber = 236;
        /// <summary>
        /// Database kind codes run from 1 to 6 and have no zero entry, so an unset int of 0 matches
        /// none of them.
        /// </summary>
        public const int MSACCESS = 1;
        public const int MySQL = 2;
        public const int MSSQL = 3;
        public const int MSSQL_SQL_CONNECTION = 4;
        public const int MSACCESS_OLE_DB = 5;
        public const int SQL_SERVER_COMPACT = 6;
        public const string NONE_STRING = "NONE";
        public const string ENCRYPTION_KEY = "ENCRYPTION_KEY_PLACEHOLDER";

        /// <summary>
        /// GlobalVariables.PrintReceiptLogo starts at RECEIPT_LOGO_NONE.
        /// </summary>
        public const int RECEIPT_LOGO_NONE = 0;
        public const int RECEIPT_LOGO_TOP = 1;
        public const int RECEIPT_LOGO_BOTTOM = 2;

        /// <summary>
        /// These codes double as indexes 0 to 3 into PRINT_RECEIPT_VALUES. EMAIL_RECEIPT_PROMPT is
        /// therefore the fourth choice of the same print setting and reads "PROMPT TO EMAIL".
        /// </summary>
        public const int PRINT_RECEIPT_NEVER = 0;
        public const int PRINT_RECEIPT_PROMPT = 1;
        public const int PRINT_RECEIPT_ALLWAYS = 2;
        public const int EMAIL_RECEIPT_PROMPT = 3;

        private static string[] PRINT_RECEIPT_VALUES = new string[] { "NEVER", "PROMPT TO PRINT", "ALLWAYS PRINT", "PROMPT TO EMAIL" };
        /// <summary>
        /// The getter returns the shared array itself, not a copy, so writing into an element
        /// changes the text every caller sees.
        /// </summary>
        public static string[] PrintReceiptValues
        {
            get { return PRINT_RECEIPT_VALUES; }
        }

        /// <summary>
        /// Employee statuses run from 0 to 4 with no gaps.
        /// </summary>
        public const int EMPLOYEE_STATUS_ACTIVE = 0;
        public const int EMPLOYEE_STATUS_INACTIVE = 1;
        public const int EMPLOYEE_STATUS_TERMINATED = 2;
        public const int EMPLOYEE_STATUS_DELETED = 3;
        public const int EMPLOYEE_STATUS_SYSTEM = 4;

        /// <summary>
        /// These are numbered 1 to 12, the same as DateTime.Month, so January is 1 and not 0.
        /// </summary>
        public const int JAUNARY = 1;
        public const int FEBRUARY = 2;
        public const int MARCH = 3;
        public const int APRIL = 4;
        public const int MAY = 5;
        public const int JUNE = 6;
        public const int JULY = 7;
        public const int AUGUST = 8;
        public const int SEPTEMBER = 9;
        public const int OCTOBER = 10;
        public const int NOVEMBER = 11;
        public const int DECEMBER = 12;

        /// <summary>
        /// Report sections are numbered 1 to 4.
        /// </summary>
        public const int REPORT_SECTION_SALES = 1;
        public const int REPORT_SECTION_EMPLOYEES = 2;
        public const int REPORT_SECTION_INVENTORY = 3;
        public const int REPORT_SECTION_ADMIN = 4;

        /// <summary>
        /// Report ids restart at 1 within each section, so REPORT_TOTAL_SALES,
        /// REPORT_EMPLOYEES_LOGIN, REPORT_INVENTORY_VALUATION and REPORT_NO_SALE all equal 1. A
        /// report is identified only by pairing its id with its section code.
        /// </summary>
        public const int REPORT_TOTAL_SALES = 1;
        public const int REPORT_SALES_BY_ITEM = 2;
        public const int REPORT_SALES_BY_EMPLOYEE = 3;
        public const int REPORT_SALES_BY_CUSTOMER = 4;
        public const int REPORT_SALES_RECEIPT = 5;
        public const int REPORT_SALES_CLOSEOUT = 6;

        public const int REPORT_EMPLOYEES_LOGIN = 1;
        public const int REPORT_EMPLOYEES_CLOCK = 2;

        public const int REPORT_INVENTORY_VALUATION = 1;

        public const int REPORT_NO_SALE = 1;
        public const int REPORT_SALES_TAX = 2;
        public const int REPORT_VOIDED_SALES = 3;
        public const int REPORT_ACCOUNTS_PAYABLE = 4;

        /// <summary>
        /// The receipt element codes rise in the order the elements are named, from store name at 2
        /// to change due at 32, with gaps between them. Every value is distinct, so each one
        /// selects a single element.
        /// </summary>
        public const int STORE_NAME = 2;
        public const int STORE_ADDRESS_ONE = 4;
        public const int STORE_ADDRESS_TWO = 5;
        public const int STORE_ADDRESS_THREE = 6;
        public const int STORE_PHONE = 8;
        public const int STORE_NUMBER = 10;

        public const int TRANSACTION_INFO = 12;
        public const int RECEIPT_LINE = 14;
        public const int RECEIPT_EXTRA_DESCRIPTION = 15;

        public const int SUB_TOTAL_LINE = 17;
        public const int TAX_TOTAL_LINE = 20;
        public const int GRAND_TOTAL_LINE = 25;

        public const int PAYMENT_RECEIVED_LINE = 28;
        public const int CHANGE_DUE_LINE = 32;

        /// <summary>
        /// The value is negative, so it cannot equal any of the zero-or-greater codes in this
        /// class.
        /// </summary>
        public const int GRATUITY_ITEM_ID = -1;

        /// <summary>
        /// Payment codes run from 0 to 16 without gaps and match one to one the 17 entries of
        /// PAYMENT_DESCRIPTIONS. The return codes 15 and 16 read there as "CASH REFUND" and "CHECK
        /// REFUND".
        /// </summary>
        public const int PAYMENT_TYPE_NONE = 0;
        public const int PAYMENT_TYPE_CHANGE_DUE = 1;
        public const int PAYMENT_TYPE_CASH = 2;
        public const int PAYMENT_TYPE_CHECK = 3;
        public const int PAYMENT_TYPE_CREDIT_CARD = 4;
        public const int PAYMENT_TYPE_DEBIT_CARD = 5;
        public const int PAYMENT_TYPE_ON_ACCOUNT = 6;
        public const int PAYMENT_TYPE_GIFT_CARD = 7;
        public const int PAYMENT_TYPE_CREDIT_CARD_VOID = 8;
        public const int PAYMENT_TYPE_DEBIT_CARD_VOID = 9;
        public const int PAYMENT_TYPE_CREDIT_CARD_RETURN = 10;
        public const int PAYMENT_TYPE_DEBIT_CARD_RETURN = 11;
        public const int PAYMENT_TYPE_GIFT_CARD_RETURN = 12;
        public const int PAYMENT_TYPE_GIFT_CARD_VOID = 13;
        public const int PAYMENT_TYPE_DEBIT_CARD_CASH_BACK = 14;
        public const int PAYMENT_TYPE_CASH_RETURN = 15;
        public const int PAYMENT_TYPE_CHECK_RETURN = 16;

        /// <summary>
        /// This is a public static field, so it can be reassigned or edited anywhere. A new payment
        /// code needs a matching entry at the same position to keep the lookup by code correct.
        /// </summary>
        public static string[] PAYMENT_DESCRIPTIONS = new string[] { "NONE", "CHANGE DUE", "CASH", "CHECK", "CREDIT CARD", "DEBIT CARD", "ON ACCOUNT", "GIFT CARD", "CREDIT CARD VOID", "DEBIT CARD VOID", "CREDIT CARD RETURN", "DEBIT CARD RETURN", "GIFT CARD RETURN", "GIFT CARD VOID", "DEBIT CARD CASH BACK", "CASH REFUND", "CHECK REFUND" };

        /// <summary>
        /// Sales type codes start at 1, and no type has the value 4.
        /// </summary>
        public const int SALES_TYPE_SALE = 1;
        public const int SALES_TYPE_RETURN = 2;
        public const int SALES_TYPE_VOID = 3;
        public const int SALES_TYPE_TAX = 5;
        public const int SALES_TYPE_TAX_RETURN = 6;
        public const int SALES_TYPE_DISCOUNT = 7;
        public const int SALES_TYPE_PURCHASE = 8;
        public const int SALES_TYPE_ADJUSTMENT = 9;
        public const int SALES_TYPE_DUPLICATE = 10;
        public const int SALES_TYPE_HOLD = 11;
        public const int SALES_TYPE_TIP = 12;

        private static string[] SALES_TYPE_DESCRIPTIONS = new string[] { "Sale", "Sale Return", "Voided Sale", "Sales Tax", "Sale Return", "Discount", "Purchase", "Adjustment", "Duplicate", "On Hold", "Gratuity" };
        public static string[] SalesTypeDescription
        {
            get { return SALES_TYPE_DESCRIPTIONS; }
        }

        /// <summary>
        /// Sale statuses run from 1 to 5.
        /// </summary>
        public const int SALES_STATUS_COMPLETE = 1;
        public const int SALES_STATUS_PENDING = 2;
        public const int SALES_STATUS_LAYAWAY = 3;
        public const int SALES_STATUS_VOIDED = 4;
        public const int SALES_STATUS_RETURNED = 5;

        /// <summary>
        /// Position 0 holds "Complete", so the text for a status sits at its value minus one.
        /// SALES_STATUS_RETURNED (5) reads index 4, "Returned".
        /// </summary>
        private static string[] SALES_STATUS_DESCRIPTIONS = new string[] { "Complete", "Pending", "Lay Away", "Voided", "Returned" };
        public static string[] SalesStatusDescription
        {
            get { return SALES_STATUS_DESCRIPTIONS; }
        }

        /// <summary>
        /// Permission codes run from 0 to 17, one per entry of SECURITY_ITEMS.
        /// </summary>
        public const int SECURITY_POS = 0;
        public const int SECURITY_DISCOUNTS = 1;
        public const int SECURITY_OPEN_DRAWER = 2;
        public const int SECURITY_COLOR_SETTINGS = 3;
        public const int SECURITY_RETURNS = 4;
        public const int SECURITY_VOIDS = 5;
        public const int SECURITY_ADD_INVENTORY = 6;
        public const int SECURITY_EDIT_INVENTORY = 7;
        public const int SECURITY_ADD_EMPLOYEES = 8;
        public const int SECURITY_EDIT_EMPLOYEES = 9;
        public const int SECURITY_VIEW_SALES_REPORTS = 10;
        public const int SECURITY_VIEW_EMPLOYEE_REPORTS = 11;
        public const int SECURITY_VIEW_INVENTORY_REPORTS = 12;
        public const int SECURITY_VIEW_ADMIN_REPORTS = 13;
        public const int SECURITY_VIEW_EMPLOYEES = 14;
        public const int SECURITY_EMAIL_SETTINGS = 15;
        public const int SECURITY_SALE_PRICES = 16;
        public const int SECURITY_EDIT_ITEM_PRICE = 17;
        /// <summary>
        /// This equals the eighteen entries of SECURITY_ITEMS, so it can size a per-permission
        /// array or bound a loop over indexes 0 to 17.
        /// </summary>
        public const int SECURITY_MAX_ITEMS = 18;

        /// <summary>
        /// Entries follow the SECURITY_ codes in order, so SECURITY_EMAIL_SETTINGS (15) reads "VIEW
        /// MAIL SETTINGS" and SECURITY_EDIT_ITEM_PRICE (17) reads "EDIT ITEM PRICE".
        /// </summary>
        private static string[] SECURITY_ITEMS = new string[] { "POS", "DISCOUNTS", "OPEN CASH DRAWER", "COLOR SETTINGS", "RETURNS", "VOIDS", "ADD INVENTORY", "EDIT INVENTORY", "ADD EMPLOYEES", "EDIT EMPLOYEES", "VIEW SALES REPORTS", "VIEW EMPLOYEE REPORTS", "VIEW INVENTORY REPORTS", "VIEW ADMIN REPORTS", "VIEW EMPLOYEES", "VIEW MAIL SETTINGS", "EDIT SALE PRICES", "EDIT ITEM PRICE" };
        public static string[] SecurityItems
        {
            get { return SECURITY_ITEMS; }
        }

        /// <summary>
        /// Gift card actions run from 0 to 4.
        /// </summary>
        public const int GIFT_CARD_ACTION_ACTIVATE = 0;
        public const int GIFT_CARD_ACTION_ADD_FUNDS = 1;
        public const int GIFT_CARD_ACTION_PURCHASE = 2;
        public const int GIFT_CARD_ACTION_RETURN = 3;
        public const int GIFT_CARD_ACTION_VOID = 4;

        /// <summary>
        /// Code 0 means no provider. GlobalVariables.MerchantProvider starts at this value.
        /// </summary>
        public const int MERCHANT_PROVIDER_NONE = 0;
        public const int MERCHANT_PAYMENT_PROCESSING_INC = 1;
        public const int MERCHANT_CAYAN = 2;
        public const int MERCHANT_TSYS = 3;

        private static string[] MERCHANT_PROVIDERS = new string[] { "NONE", "Payment Processing Inc", "Cayan" };
        public static string[] MerchantProviders
        {
            get { return MERCHANT_PROVIDERS; }
        }

        /// <summary>
        /// SIGNATURE_DEVICES lists its text in the same order as these codes, so
        /// SIGNATURE_DEVICE_GENIUS (2) reads "Genius".
        /// </summary>
        public const int SIGNATURE_DEVICE_NONE = 0;
        public const int SIGNATURE_DEVICE_IPAD = 1;
        public const int SIGNATURE_DEVICE_GENIUS = 2;

        private static string[] SIGNATURE_DEVICES = new string[] { "NONE", "IPad", "Genius" };
        public static string[] SignatureDevices
        {
            get { return SIGNATURE_DEVICES; }
        }

        /// <summary>
        /// The codes from 0 to 4 index CREDIT_CARD_DEVICES directly, so CREDIT_CARD_SWIPE_MAGSTRIPE
        /// (3) reads "Mag Stripe Reader".
        /// </summary>
        public const int CREDIT_CARD_SWIPE_NONE = 0;
        public const int CREDIT_CARD_SWIPE_IPAD = 1;
        public const int CREDIT_CARD_SWIPE_ENCRYPTED = 2;
        public const int CREDIT_CARD_SWIPE_MAGSTRIPE = 3;
        public const int CREDIT_CARD_SWIPE_GENIUS = 4;

        private static string[] CREDIT_CARD_DEVICES = new string[] { "NONE", "IPad", "Magtek Encrypted", "Mag Stripe Reader", "Genius Pinpad" };
        public static string[] CreditCardDevices
        {
            get { return CREDIT_CARD_DEVICES; }
        }

        /// <summary>
        /// Debit numbering differs from the credit group: the magstripe reader is 2 here and 3
        /// there, and there is no encrypted entry. A credit swipe code therefore cannot be reused
        /// as a debit code. These codes index DEBIT_CARD_DEVICES from 0 to 3.
        /// </summary>
        public const int DEBIT_CARD_SWIPE_NONE = 0;
        public const int DEBIT_CARD_SWIPE_IPAD = 1;
        public const int DEBIT_CARD_SWIPE_MAGSTRIPE = 2;
        public const int DEBIT_CARD_SWIPE_GENIUS = 3;

        private static string[] DEBIT_CARD_DEVICES = new string[] { "NONE", "IPad", "Mag Stripe", "Genius PinPad" };
        public static string[] DebitCardDevices
        {
            get { return DEBIT_CARD_DEVICES; }
        }

        /// <summary>
        /// Inventory kinds run from 0 to 8.
        /// </summary>
        public const int INVENTORY_TYPE_ITEM = 0;
        public const int INVENTORY_TYPE_GROUP = 1;
        public const int INVENTORY_TYPE_GROUP_ITEM = 2;
        public const int INVENTORY_TYPE_PACKAGE = 3;
        public const int INVENTORY_TYPE_PACKAGE_ITEM = 4;
        public const int INVENTORY_TYPE_NON_INVENTORY = 5;
        public const int INVENTORY_TYPE_RENTAL = 6;
        public const int INVENTORY_TYPE_SYSTEM = 7;
        public const int INVENTORY_TYPE_RECEIPT_LINE = 8;

        private static string[] INVENTORY_TYPES = new string[] { "Item", "Group", "Group Item", "Package", "Non Inventory" };
        public static string[] InventoryTypes
        {
            get { return INVENTORY_TYPES; }
        }

        /// <summary>
        /// Amount and percentage discounts each come in two forms: one for the whole sale and one
        /// for a single item.
        /// </summary>
        public const int DISCOUNT_TYPE_NONE = 0;
        public const int DISCOUNT_TYPE_AMOUNT = 1;
        public const int DISCOUNT_TYPE_PERCENTAGE = 2;
        public const int DISCOUNT_TYPE_AMOUNT_SINGLE_ITEM = 3;
        public const int DISCOUNT_TYPE_PERCENTAGE_SINGLE_ITEM = 4;

        public const int CREDIT_CARD_STATUS_PENDING = 0;
        public const int CREDIT_CARD_STATUS_PREAUTH = 1;
        public const int CREDIT_CARD_STATUS_APPROVED = 2;
        public const int CREDIT_CARD_STATUS_DENIED = 3;

        /// <summary>
        /// Credit, debit and gift card transactions share one numbering from 0 to 10, so the value
        /// alone gives both the card kind and the operation. For example, 7 is a debit credit.
        /// </summary>
        public const int CREDIT_CARD_TRANSACTION_NONE = 0;
        public const int CREDIT_CARD_TRANSACTION_SALE = 1;
        public const int CREDIT_CARD_TRANSACTION_CREDIT = 2;
        public const int CREDIT_CARD_TRANSACTION_VOID = 3;
        public const int CREDIT_CARD_TRANSACTION_PRE_AUTH = 4;
        public const int CREDIT_CARD_TRANSACTION_CAPTURE = 5;
        public const int DEBIT_CARD_TRANSACTION_SALE = 6;
        public const int DEBIT_CARD_TRANSACTION_CREDIT = 7;
        public const int DEBIT_CARD_TRANSACTION_VOID = 8;
        public const int GIFT_CARD_TRANSACTION_SALE = 9;
        public const int GIFT_CARD_TRANSACTION_CREDIT = 10;

        /// <summary>
        /// These codes index CLOSEOUT_TYPES, so CLOSEOUT_END_OF_DAY (2) reads "End Of Business
        /// Day".
        /// </summary>
        public const int CLOSEOUT_JUST_LOOKING = 0;
        public const int CLOSEOUT_CLOSING_SHIFT = 1;
        public const int CLOSEOUT_END_OF_DAY = 2;
        public const int CLOSEOUT_END_OF_DEMO = 3;

        public static string[] CLOSEOUT_TYPES = new string[] { "Just Looking", "Closing Shift", "End Of Business Day", "End of Demo/Test" };

        /// <summary>
        /// These codes index SALE_PRICE_TYPES, so SALE_PRICE_TYPE_BOGO (3) reads "Buy 1 Get 1".
        /// </summary>
        public const int SALE_PRICE_TYPE_NONE = 0;
        public const int SALE_PRICE_TYPE_MONEY = 1;
        public const int SALE_PRICE_TYPE_PERCENT = 2;
        public const int SALE_PRICE_TYPE_BOGO = 3;

        public static string[] SALE_PRICE_TYPES = new string[] { "None", "Money Off", "Percent Discount", "Buy 1 Get 1" };

        /// <summary>
        /// These codes index SALE_TYPES, so SALE_TYPE_ON_SALE (2) reads "Retail Sale".
        /// </summary>
        public const int SALE_TYPE_NONE = 0;
        public const int SALE_TYPE_LOYALTY = 1;
        public const int SALE_TYPE_ON_SALE = 2;

        public static string[] SALE_TYPES = new string[] { "None", "Loyal Customer", "Retail Sale" };

        /// <summary>
        /// These codes index GENERIC_BUTTON_TEXT from 0 to 1.
        /// </summary>
        public const int GENERIC_KEY_NONE = 0;
        public const int GENERIC_KEY_PRINT_LAST_RECEIPT = 1;

        public static string[] GENERIC_BUTTON_TEXT = new string[] { "NONE", "Print Last Receipt" };

        /// <summary>
        /// These are comparison codes starting at 0, matching the order of AGE_OPERATORS. They are
        /// separate from the method codes AGE_VERIFICATION_MANUAL_ENTER and
        /// AGE_VERIFICATION_SCAN_LICENSE further down, which start at 1.
        /// </summary>
        public const int AGE_VERIFICATION_GREATER_THAN = 0;
        public const int AGE_VERIFICATION_EQUAL_OR_GREATER_THAN = 1;
        public const int AGE_VERIFICATION_LESS_THAN = 2;
        public const int AGE_VERIFICATION_EQUAL_OR_LESS_THAN = 3;

        /// <summary>
        /// Index 0, PAYOUT_TYPE_NONE, reads "NOT FOUND". Gratuity and lotto are at 1 and 2.
        /// </summary>
        public static string[] PAYOUT_TYPES = new string[] { "NOT FOUND", "Gratuity", "Lotto Payout" };
        public const int PAYOUT_TYPE_NONE = 0;
        public const int PAYOUT_TYPE_TIP = 1;
        public const int PAYOUT_TYPE_LOTTO = 2;

        /// <summary>
        /// On-hand display modes run from 0 to 2.
        /// </summary>
        public const int DISPLAY_ON_HAND_NONE = 0;
        public const int DISPLAY_ON_HAND_POPUP = 1;
        public const int DISPLAY_ON_HAND_ON_BUTTON = 2;

        /// <summary>
        /// Age check methods start at 1, so 0 matches neither method.
        /// </summary>
        public const int AGE_VERIFICATION_MANUAL_ENTER = 1;
        public const int AGE_VERIFICATION_SCAN_LICENSE = 2;

        public const int CUSTOMER_DISPLAY_NONE = 0;
        public const int CUSTOMER_DISPLAY_MONITOR = 1;

        /// <summary>
        /// Unlike the neighbouring groups, these are static fields, not const, so they are read at
        /// runtime and cannot be used as switch case labels. They index EMAIL_DURATIONS from 0 to
        /// 2.
        /// </summary>
        public static int EMAIL_DURATION_UNLIMITED = 0;
        public static int EMAIL_DURATION_HOURLY = 1;
        public static int EMAIL_DURATION_DAILY = 2;

        public static string[] EMAIL_DURATIONS = new string[] { "UNLIMITED", "HOUR", "DAY" };

        public const int EMAIL_TYPE_TEST = 0;
        public const int EMAIL_TYPE_RECEIPT = 1;
        public const int EMAIL_TYPE_INVOICE = 2;
        public const int EMAIL_TYPE_PROMOTION = 3;

        /// <summary>
        /// Delivery statuses start at 1, so 0 matches none of them.
        /// </summary>
        public const int EMAIL_STATUS_DELIVERED = 1;
        public const int EMAIL_STATUS_FAILED = 2;
        public const int EMAIL_STATUS_ONHOLE = 3;

        /// <summary>
        /// Contact types are static fields rather than const, and they index CONTACT_TYPES from 0
        /// to 2.
        /// </summary>
        public static int CONTACT_TYPE_PRIMARY = 0;
        public static int CONTACT_TYPE_SECONDARY = 1;
        public static int CONTACT_TYPE_ADDITIONAL = 2;

        public static string[] CONTACT_TYPES = new string[] { "Primary", "Secondary", "Additional" };

        /// <summary>
        /// DATABASE_FIELD_NAME and DATABASE_FIELD_MASK are parallel arrays: the same index pairs a
        /// display name with its bracketed token, for example index 1 pairs "Customer First Name"
        /// with "[CustomerFirstName]". Both must keep the same length and order.
        /// </summary>
        public static string[] DATABASE_FIELD_NAME = new string[] { "Store Name", "Customer First Name", "Customer Last Name" };
        public static string[] DATABASE_FIELD_MASK = new string[] { "[StoreName]", "[CustomerFirstName]", "[CustomerLastName]" };
    }
}
