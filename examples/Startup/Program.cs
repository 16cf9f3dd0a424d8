/*
 * Loads the start-up settings in the order the program needs them, pos.ini first and then the
 * store's ApplicationSettings row, and writes each loaded value to the console as a name and value
 * line. It adds no logic of its own, so what it prints is just what the two loaders left in
 * POSDatabase and GlobalVariables.
 */
using System;
using BrataDex;

// Does what the point-of-sale front end does at its start: reads pos.ini from the current
// directory, loads the store's settings from the database, and prints what was loaded.
class Program
{
    static void Main()
    {
        // Must run first, because it fills POSDatabase.DBMS, POSDatabase.DatabaseName and
        // GlobalVariables.StoreID, which decide which database and which store's row the next call
        // reads. With no pos.ini, the tests expect DBMS 5 and bratadex.mdb in the current
        // directory.
        new ReadIniFile().GetIniFileSettings();
        // If the store has no ApplicationSettings row, the globals keep the values they held
        // before this call.
        new SetApplicationSettings().GetApplicationSettings();

        Console.WriteLine("DBMS: " + POSDatabase.DBMS);
        Console.WriteLine("DatabaseName: " + POSDatabase.DatabaseName);
        Console.WriteLine("StoreID: " + GlobalVariables.StoreID);
        Console.WriteLine("StationID: " + GlobalVariables.StationID);
        // Colours print through Color.ToString, which for a colour built from ARGB values looks
        // like Color [A=255, R=0, G=128, B=0].
        Console.WriteLine("DepartmentBackColorActive: " + GlobalVariables.DEPARTMENT_BACK_COLOR_ACTIVE);
        Console.WriteLine("DepartmentBackColorInactive: " + GlobalVariables.DEPARTMENT_BACK_COLOR_INACTIVE);
        Console.WriteLine("DepartmentBackColorSelected: " + GlobalVariables.DEPARTMENT_BACK_COLOR_SELECTED);
        Console.WriteLine("SubDepartmentBackColorActive: " + GlobalVariables.SUB_DEPARTMENT_BACK_COLOR_ACTIVE);
        Console.WriteLine("SubDepartmentBackColorInactive: " + GlobalVariables.SUB_DEPARTMENT_BACK_COLOR_INACTIVE);
        Console.WriteLine("SubDepartmentBackColorSelected: " + GlobalVariables.SUB_DEPARTMENT_BACK_COLOR_SELECTED);
        Console.WriteLine("ItemBackColorActive: " + GlobalVariables.ITEM_BACK_COLOR_ACTIVE);
        Console.WriteLine("ItemBackColorInactive: " + GlobalVariables.ITEM_BACK_COLOR_INACTIVE);
        Console.WriteLine("ButtonBackColor: " + GlobalVariables.BUTTON_BACK_COLOR);
        Console.WriteLine("ButtonFrontColor: " + GlobalVariables.BUTTON_FRONT_COLOR);
        Console.WriteLine("VersionID: " + GlobalVariables.VersionID);
        Console.WriteLine("MerchantUserID: " + GlobalVariables.MerchantUserID);
        Console.WriteLine("MerchantPassword: " + GlobalVariables.MerchantPassword);
        Console.WriteLine("MerchantTransactionFolder: " + GlobalVariables.MerchantTransactionFolder);
        Console.WriteLine("AllowCashBack: " + GlobalVariables.AllowCashBack);
        Console.WriteLine("MaxCashBack: " + GlobalVariables.MaxCashBack);
        Console.WriteLine("RequireAddressIfKeyed: " + GlobalVariables.RequireAddressIfKeyed);
        Console.WriteLine("RequireCvIfKeyed: " + GlobalVariables.RequireCvIfKeyed);
        Console.WriteLine("RequireZipCodeIfKeyed: " + GlobalVariables.RequireZipCodeIfKeyed);
        Console.WriteLine("MerchantID: " + GlobalVariables.MerchantID);
        Console.WriteLine("MerchantProvider: " + GlobalVariables.MerchantProvider);
        Console.WriteLine("MerchantAccountToken: " + GlobalVariables.MerchantAccountToken);
        Console.WriteLine("CreditCardSwipeDevice: " + GlobalVariables.CreditCardSwipeDevice);
        Console.WriteLine("DebitCardSwipeDevice: " + GlobalVariables.DebitCardSwipeDevice);
        Console.WriteLine("SignatureDevice: " + GlobalVariables.SignatureDevice);
    }
}
