/*
 * Reads per-store interface colours and merchant settings from the database into GlobalVariables.
 * GetApplicationSettings queries ApplicationSettings for the current StoreID. For each colour
 * column it calls SetColors, which parses an A,R,G,B string into four instance fields that the
 * very next Color.FromArgb reads, so each parse must directly precede its use. When the first
 * query gives null or no rows nothing is set; when the merchant query does, the colours stay
 * applied but the merchant values are left unchanged.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;

#endregion


namespace BrataDex
{
    public class SetApplicationSettings
    {

        #region Variable Declaration

        /// <summary>
        /// Scratch output of SetColors, overwritten on every call and read only right after it.
        /// </summary>
        int _Alpha;
        int _Red;
        int _Green;
        int _Blue;

        #endregion

        //****************************
        //****************************
        #region Store Settings
        //****************************
        // Store Settings
        //****************************
        //****************************
        // Getting Application Settings
        //****************************
        public void GetApplicationSettings()
        {
            // Get back colors for the interface
            StringBuilder SQL = new StringBuilder();
            // StoreID is an integer appended as digits, for example giving Select * from
            // ApplicationSettings Where StoreID = 1 with the startup default.
            SQL.Append("Select * from ApplicationSettings Where StoreID = ");
            SQL.Append(GlobalVariables.StoreID);
            
            // Null means the connection or query failed and skips everything below. Only the first
            // row is used when several rows match the store.
            DataSet Result = POSDatabase.GetDataSet("application settings", SQL.ToString() );
            if (Result != null)
            {
                if (Result.Tables[0].Rows.Count > 0)
                {
                    String Colour = "";
                    
                    // SET DEPARTMENT BACK COLORS
                    // ACTIVE
                    Colour = Result.Tables[0].Rows[0]["DepartmentBackColorActive"].ToString();
                    // A DBNull column gives an empty string through ToString, which SetColors
                    // turns into the default grey.
                    SetColors(Colour);
                    GlobalVariables.DEPARTMENT_BACK_COLOR_ACTIVE = Color.FromArgb(_Alpha, _Red, _Green, _Blue);
                    
                    // INACTIVE
                    Colour = Result.Tables[0].Rows[0]["DepartmentBackColorInactive"].ToString();
                    SetColors(Colour);
                    GlobalVariables.DEPARTMENT_BACK_COLOR_INACTIVE = Color.FromArgb(_Alpha, _Red, _Green, _Blue);
                    
                    // SELECTED
                    Colour = Result.Tables[0].Rows[0]["DepartmentBackColorSelected"].ToString();
                    SetColors(Colour);
                    GlobalVariables.DEPARTMENT_BACK_COLOR_SELECTED = Color.FromArgb(_Alpha, _Red, _Green, _Blue);

                    // SET SUB DEPARTMENT BACK COLORS
                    // ACTIVE
                    Colour = Result.Tables[0].Rows[0]["SubDepartmentBackColorActive"].ToString();
                    SetColors(Colour);
                    GlobalVariables.SUB_DEPARTMENT_BACK_COLOR_ACTIVE = Color.FromArgb(_Alpha, _Red, _Green, _Blue);
                    // INACTIVE
                    Colour = Result.Tables[0].Rows[0]["SubDepartmentBackColorInactive"].ToString();
                    SetColors(Colour);
                    GlobalVariables.SUB_DEPARTMENT_BACK_COLOR_INACTIVE = Color.FromArgb(_Alpha, _Red, _Green, _Blue);
                    // SELECTED
                    Colour = Result.Tables[0].Rows[0]["SubDepartmentBackColorSelected"].ToString();
                    SetColors(Colour);
                    GlobalVariables.SUB_DEPARTMENT_BACK_COLOR_SELECTED = Color.FromArgb(_Alpha, _Red, _Green, _Blue);

                    // SET ITEM BACK COLORS
                    // ACTIVE
                    Colour = Result.Tables[0].Rows[0]["ItemBackColorActive"].ToString();
                    SetColors(Colour);
                    GlobalVariables.ITEM_BACK_COLOR_ACTIVE = Color.FromArgb(_Alpha, _Red, _Green, _Blue);
                    // INACTIVE
                    Colour = Result.Tables[0].Rows[0]["ItemBackColorInactive"].ToString();
                    SetColors(Colour);
                    GlobalVariables.ITEM_BACK_COLOR_INACTIVE = Color.FromArgb(_Alpha, _Red, _Green, _Blue);

                    // SET BUTTON COLORS
                    // BUTTON BACK COLOR
                    Colour = Result.Tables[0].Rows[0]["ButtonBackColor"].ToString();
                    SetColors(Colour);
                    GlobalVariables.BUTTON_BACK_COLOR = Color.FromArgb(_Alpha, _Red, _Green, _Blue);
                    // BUTTON FRONT COLOR
                    Colour = Result.Tables[0].Rows[0]["ButtonFrontColor"].ToString();
                    SetColors(Colour);
                    GlobalVariables.BUTTON_FRONT_COLOR = Color.FromArgb(_Alpha, _Red, _Green, _Blue);

                    // Set Software Version
                    GlobalVariables.VersionID = (int)Result.Tables[0].Rows[0]["CurrentVersion"];

                    // GET MERCHANT SETTINGS
                    StringBuilder SQL2 = new StringBuilder();
                    // Each (int) cast here and on CurrentVersion above unboxes the column value,
                    // so those columns must hold 32-bit integers. A DBNull or another numeric type
                    // throws InvalidCastException, which leaves this method uncaught.
                    SQL2.Append("Select * from MerchantSettings Where StoreID = ");
                    SQL2.Append(GlobalVariables.StoreID);
                    DataSet Result2 = POSDatabase.GetDataSet("merchant settings", SQL2.ToString());
                    if (Result2 != null)
                    {
                        // MerchantTransactionFolder is not read from the row; it is set to the
                        // process's working directory.
                        if (Result2.Tables[0].Rows.Count > 0)
                        {

                            // MERCHANT SETTINGS
                            // MERCHANT USER ID
                            GlobalVariables.MerchantUserID = Result2.Tables[0].Rows[0]["UserID"].ToString(); 
                            // MERCHANT PASSWORD
                            GlobalVariables.MerchantPassword = Result2.Tables[0].Rows[0]["PWD"].ToString();
                            // MERCHANT TRANSACTION FOLDER
                            GlobalVariables.MerchantTransactionFolder = Directory.GetCurrentDirectory();
                            // ALLOW CASH BACK
                            GlobalVariables.AllowCashBack = (int)Result2.Tables[0].Rows[0]["AllowCashBack"];
                            // MAX CASH BACK
                            GlobalVariables.MaxCashBack = (int)Result2.Tables[0].Rows[0]["MaxCashBack"];
                            // REQUIRE ADDRESS IF INFORMATION KEYED
                            GlobalVariables.RequireAddressIfKeyed = (int)Result2.Tables[0].Rows[0]["RequireAddressIfKeyed"];
                            // REQUIRE CV NUMBER IF INFORMATION KEYED
                            GlobalVariables.RequireCvIfKeyed = (int)Result2.Tables[0].Rows[0]["RequireCvIfKeyed"];
                            // require zip code if information keyed
                            GlobalVariables.RequireZipCodeIfKeyed = (int)Result2.Tables[0].Rows[0]["RequireZipIfKeyed"];
                            // MERCHANT ID
                            GlobalVariables.MerchantID = Result2.Tables[0].Rows[0]["MerchantID"].ToString(); 
                            // MERCHANT PROVIDER
                            GlobalVariables.MerchantProvider = (int)Result2.Tables[0].Rows[0]["MerchantProvider"]; 
                            // MERCHANT ACCOUNT TOKEN
                            GlobalVariables.MerchantAccountToken = Result2.Tables[0].Rows[0]["MerchantToken"].ToString();
                            // CREDIT CARD SWIPE DEVICE
                            GlobalVariables.CreditCardSwipeDevice = (int)Result2.Tables[0].Rows[0]["CreditCardSwipeDevice"];
                            // GET DEBIT CARD SWIPE DEVICE
                            GlobalVariables.DebitCardSwipeDevice = (int)Result2.Tables[0].Rows[0]["DebitCardSwipeDevice"];
                            // SIGNATURE DEVICE
                            GlobalVariables.SignatureDevice = (int)Result2.Tables[0].Rows[0]["SignatureDevice"];
                        }
                    }
                }
            }
            
        }

        //****************************
        //****************************
        // SET COLORS
        //****************************
        //****************************
        void SetColors(String color)
        {
            // Defaults are set first so any early return or parse failure still leaves defined
            // values, which give Color.FromArgb(128,128,128,128), a grey at about half opacity.
            _Alpha = 128;
            _Red = 128;
            _Green = 128;
            _Blue = 128;

            // The shortest well-formed value, 0,0,0,0, has 7 characters, so this rejects null and
            // very short strings early, and the split check below catches the rest.
            if ((color == null) || (color.Length < 6))
                return;

            String[] ColorString = color.Split(new char[] {','});
            // Exactly four parts are required, in alpha, red, green, blue order: 255,0,128,64
            // gives A=255, R=0, G=128, B=64.
            if (ColorString.Length != 4)
                return;

            try
            {
                // Parts are assigned one at a time, so a bad part keeps the earlier ones:
                // 255,10,x,20 yields A=255, R=10, G=128, B=128. Values outside 0 to 255 parse fine
                // here but make Color.FromArgb throw ArgumentException in the caller.
                _Alpha = Convert.ToInt32(ColorString[0]);
                _Red = Convert.ToInt32(ColorString[1]);
                _Green = Convert.ToInt32(ColorString[2]);
                _Blue = Convert.ToInt32(ColorString[3]);
            }
            catch (Exception) { }
        }
        #endregion
        //****************************

    }
}
