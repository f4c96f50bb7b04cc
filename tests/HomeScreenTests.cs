/*
 * Tests the home screen through the ScreenTest helpers. Continue fills every field with valid
 * values, presses the continue button and hands over the screen that opens, which is then closed.
 * The first test checks the shared static state on PayrollClass, the files written, and what a new
 * home screen shows. The validation test spoils one field at a time, and the last test shows that
 * the fastbuck flag picks which screen opens.
 */
using System;
using System.IO;
using System.Windows.Forms;
using UPLFileCreator;
using Xunit;
using Payroll = PayrollClass.PayrollClass;

public class HomeScreenTests : ScreenTest
{
    [Fact]
    public void Continue_SavesTheDetails_OpensThePaymentScreen_AndTheNextStartShowsThem()
    {
        // Set by the callback while the screen is still open; Continue closes it afterwards, so
        // only the type is checked.
        Form opened = null;
        Continue(false, screen => opened = screen);

        Assert.IsType<frm_mainScreenCash>(opened);
        Assert.Equal("1234", Payroll.company_code);
        Assert.Equal(DateTime.Today, Payroll.payroll_date_scr);
        // The working file name is built from the company code and today's date as MMddyy, so
        // company 1234 gives PAYPHP1234_ followed by six digits and .CCC.
        string working = "C:\\UPL_FILE_FOLDER\\PAYPHP1234_" + DateTime.Today.ToString("MMddyy") + ".CCC";
        Assert.Equal(working, Payroll.tempo_ups);
        Assert.True(File.Exists(working));
        Assert.Equal("pathconst1 = 1234567890123", File.ReadAllLines("C:\\UPLCONFIGPATH\\compfileCash.txt")[0]);
        // A fresh instance reads back what Continue saved, so the details persist beyond the
        // screen that entered them.
        using (frm_homeCorp next = new frm_homeCorp())
        {
            next.Show();
            Assert.Equal("Contoso Payroll", Text(next, "tCompNameCash"));
            Assert.Equal("001", Text(next, "tCodeCash"));
            Assert.Equal("Dee", Text(next, "tapp2Cash"));
        }
    }

    [Fact]
    public void Continue_RefusesEachWrongField_WithItsMessage()
    {
        // Each case holds the field, its bad value and the expected message. Fill runs first, so
        // only that field is wrong, and exactly one message is expected.
        object[][] cases =
        {
            new object[] { "tCompNameCash", "", "Please input necessary information!" },
            new object[] { "tNameCash", "12a4", "Company code must be in numeric format" },
            new object[] { "tCodeCash", "0a1", "Branch code must be in numeric format" },
            new object[] { "tAcctNoCash", "12345abc", "Account Number must be in numeric format" },
            new object[] { "tAcctNoCash", "123456789", "Invalid Account Number" },
            new object[] { "tNameCash", "123", "The length of company code must be in 4 numeric format" },
            new object[] { "tCodeCash", "01", "The length of branch code must be in 3 numeric format" },
        };
        foreach (object[] c in cases)
        {
            using (frm_homeCorp home = new frm_homeCorp())
            {
                home.Show();
                Fill(home);
                Type(home, (string)c[0], (string)c[1]);
                Assert.Equal(new[] { (string)c[2] }, Dialogs.Answer(() => Dialogs.Click(home, "btn_paymentCash_Click")));
            }
        }
        // The date is a picker rather than text, so it is spoiled separately; yesterday is
        // refused, while today passed in the first test.
        using (frm_homeCorp home = new frm_homeCorp())
        {
            home.Show();
            Fill(home);
            Dialogs.Field<DateTimePicker>(home, "dtDateCash").Value = DateTime.Today.AddDays(-1);
            Assert.Equal(new[] { "Payroll Date must be equal to or greater than the system date!" },
                Dialogs.Answer(() => Dialogs.Click(home, "btn_paymentCash_Click")));
        }
    }

    [Fact]
    public void FastbuckStart_ContinuesToForm1()
    {
        Form opened = null;
        Continue(true, screen => opened = screen);
        Assert.IsType<Form1>(opened);
    }
}
