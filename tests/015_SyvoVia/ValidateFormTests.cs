/*
 * Tests that ValidateForm confirms only the password of the account in ShopInf. A confirmation
 * replaces the session token, and the old one stops working. ClickOk presses OK while a timer
 * closes any message box titled 提示.
 */
using System.Windows.Forms;
using PriviTra;
using RaldaRa;
using SyvoVia.PrisaliaControls;
using Xunit;

namespace Tests.GoodsEntry
{
    public class ValidateFormTests
    {
        /// <summary>
        /// Clicks OK and closes the message box it opens, as the user would; tells whether one opened.
        /// </summary>
        static bool ClickOk(ValidateForm form)
        {
            bool message = false;
            // The Tick runs on the UI thread inside the message box's modal loop, which is why
            // PerformClick can return once the box is closed.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open != form && open.Text == "提示")
                    {
                        message = true;
                        open.Close();
                        break;
                    }
                }
            };
            timer.Start();
            ((Button)form.Controls.Find("btnOK", true)[0]).PerformClick();
            timer.Stop();
            return message;
        }

        [Fact]
        public void OnlyThePasswordOfTheLoggedInAccountConfirms()
        {
            using (var standIn = new Tests.RaldaRa.StandIn())
            {
                ShopInf.UUID = standIn.Token;
                ShopInf.AccountInfo = standIn.Account;
                var form = new ValidateForm();
                form.Show();
                TextBox password = (TextBox)form.Controls.Find("tbPassword", true)[0];

                // A wrong password shows a message, leaves DialogResult at None and keeps the old
                // token.
                password.Text = "a100202";
                Assert.True(ClickOk(form));
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal(standIn.Token, ShopInf.UUID);

                // The right password shows no message and sets OK.
                password.Text = "a100201";
                Assert.False(ClickOk(form));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // The server keeps one session an account: the page goes on with the new one.
                Assert.NotEqual(standIn.Token, ShopInf.UUID);
                Assert.Equal(ShopInf.UUID, QueryELRANOGoods.accessToken);
                // The old token is refused afterwards while the new one works.
                Assert.False(PrisaliaWebAPI.Statistic.GetStockStatistic(standIn.Token).Success);
                Assert.True(PrisaliaWebAPI.Statistic.GetStockStatistic(ShopInf.UUID).Success);
                form.Close();
            }
        }
    }
}
