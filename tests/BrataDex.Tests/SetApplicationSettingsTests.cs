/*
 * Checks what SetApplicationSettings.GetApplicationSettings loads from the ApplicationSettings row
 * of the store named in pos.ini. The cases are the colours, version and merchant settings of store
 * 1; grey channels for colour strings it cannot read; and unchanged globals when the store has no
 * row. Store.Run writes the store 2 row directly through ODBC, and that test deletes the row again
 * at its end.
 */
using System.Drawing;
using Xunit;

namespace BrataDex.Tests
{
    public class SetApplicationSettingsTests
    {
        [Fact]
        public void LoadsColoursVersionAndMerchantSettingsOfTheStore()
        {
            Store.ReadPosIni("StoreID", "1", "DBMS", "1", "DatabaseUserName", "bratadex");

            new SetApplicationSettings().GetApplicationSettings();

            Assert.Equal(Color.FromArgb(255, 0, 128, 0), GlobalVariables.DEPARTMENT_BACK_COLOR_ACTIVE);
            Assert.Equal(Color.FromArgb(255, 192, 192, 192), GlobalVariables.DEPARTMENT_BACK_COLOR_INACTIVE);
            Assert.Equal(Color.FromArgb(255, 255, 255, 0), GlobalVariables.DEPARTMENT_BACK_COLOR_SELECTED);
            Assert.Equal(Color.FromArgb(255, 0, 0, 255), GlobalVariables.SUB_DEPARTMENT_BACK_COLOR_ACTIVE);
            Assert.Equal(Color.FromArgb(255, 128, 128, 128), GlobalVariables.SUB_DEPARTMENT_BACK_COLOR_INACTIVE);
            Assert.Equal(Color.FromArgb(255, 0, 255, 255), GlobalVariables.SUB_DEPARTMENT_BACK_COLOR_SELECTED);
            Assert.Equal(Color.FromArgb(255, 255, 165, 0), GlobalVariables.ITEM_BACK_COLOR_ACTIVE);
            Assert.Equal(Color.FromArgb(255, 211, 211, 211), GlobalVariables.ITEM_BACK_COLOR_INACTIVE);
            Assert.Equal(Color.FromArgb(255, 70, 130, 180), GlobalVariables.BUTTON_BACK_COLOR);
            Assert.Equal(Color.FromArgb(255, 255, 255, 255), GlobalVariables.BUTTON_FRONT_COLOR);
            Assert.Equal(236, GlobalVariables.VersionID);

            Assert.Equal("merchant", GlobalVariables.MerchantUserID);
            Assert.Equal("secret", GlobalVariables.MerchantPassword);
            // The expected folder is the current directory, which Store.ReadPosIni has just set to
            // a new temporary folder.
            Assert.Equal(System.IO.Directory.GetCurrentDirectory(), GlobalVariables.MerchantTransactionFolder);
            Assert.Equal(1, GlobalVariables.AllowCashBack);
            Assert.Equal(40, GlobalVariables.MaxCashBack);
            Assert.Equal(1, GlobalVariables.RequireAddressIfKeyed);
            Assert.Equal(1, GlobalVariables.RequireCvIfKeyed);
            Assert.Equal(1, GlobalVariables.RequireZipCodeIfKeyed);
            Assert.Equal("M1001", GlobalVariables.MerchantID);
            Assert.Equal(1, GlobalVariables.MerchantProvider);
            Assert.Equal("TOKEN1", GlobalVariables.MerchantAccountToken);
            Assert.Equal(4, GlobalVariables.CreditCardSwipeDevice);
            Assert.Equal(3, GlobalVariables.DebitCardSwipeDevice);
            Assert.Equal(2, GlobalVariables.SignatureDevice);
        }

        [Fact]
        public void MalformedColoursGiveGreyForTheChannelsNotRead()
        {
            Store.Run("Delete from ApplicationSettings Where StoreID = ?", 2);
            // Store 2 gets a null colour, one with five parts, and one with a letter in its third
            // part, to show how each is read.
            Store.Run("Insert into ApplicationSettings (StoreID, DepartmentBackColorActive, DepartmentBackColorInactive, DepartmentBackColorSelected, CurrentVersion) Values (?, ?, ?, ?, ?)", 2, System.DBNull.Value, "1,2,3,4,5", "255,10,x,5", 236);
            Store.ReadPosIni("StoreID", "2", "DBMS", "1", "DatabaseUserName", "bratadex");

            new SetApplicationSettings().GetApplicationSettings();

            // A null string gives 128 in all four channels, alpha included.
            Assert.Equal(Color.FromArgb(128, 128, 128, 128), GlobalVariables.DEPARTMENT_BACK_COLOR_ACTIVE);
            // "1,2,3,4,5" gives the same all-grey colour as null.
            Assert.Equal(Color.FromArgb(128, 128, 128, 128), GlobalVariables.DEPARTMENT_BACK_COLOR_INACTIVE);
            // "255,10,x,5" keeps the channels read before the x, alpha 255 and red 10, and gives
            // 128 for green and blue, so the 5 after the x is not used either.
            Assert.Equal(Color.FromArgb(255, 10, 128, 128), GlobalVariables.DEPARTMENT_BACK_COLOR_SELECTED);
            Store.Run("Delete from ApplicationSettings Where StoreID = ?", 2);
        }

        [Fact]
        public void AStoreWithNoRowLeavesTheSettingsAsTheyWere()
        {
            Store.ReadPosIni("StoreID", "9", "DBMS", "1", "DatabaseUserName", "bratadex");
            // These values differ from anything in the database, so any loaded setting would show
            // up as a change.
            GlobalVariables.VersionID = 5;
            GlobalVariables.BUTTON_BACK_COLOR = Color.Red;
            GlobalVariables.MaxCashBack = 7;

            new SetApplicationSettings().GetApplicationSettings();

            Assert.Equal(5, GlobalVariables.VersionID);
            Assert.Equal(Color.Red, GlobalVariables.BUTTON_BACK_COLOR);
            Assert.Equal(7, GlobalVariables.MaxCashBack);
        }
    }
}
