/*
 * Asks for a partner shop's number, checks it against FriendList, then calls
 * LeagueWebApi.LeagueAdd with this shop's UUID and closes with OK when the server reports success.
 * An expired login goes to the single OnResponse handler and closes the dialog as Cancel. Other
 * failures show the server's message and leave the dialog open, so the number can be corrected or
 * the dialog cancelled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELRANO.Model.League;
using ELRANO.Model.Response;
using PriviTra;
using SyvoVia;
using static RaldaRa.PrisaliaWebAPI;

namespace Prisalia.ShareProduct.BLL.UI
{
    /// <summary>
    /// FormLeagueProduct's dialog to add a partner shop by its number; it closes with OK once the
    /// server has added it.
    /// </summary>
    public class AddLeague : Form, IFormInterface
    {
        /// <summary>
        /// Holds at most one handler: add overwrites it, and remove clears it whichever handler is
        /// passed.
        /// </summary>
        private Action<ELRANOResponse> onResponse;
        private TextBox tbShopNumber;
        private Button btAdd;
        private Button btCancel;

        /// <summary>One handler, as in the other forms here: an expired login goes to it.</summary>
        public event Action<ELRANOResponse> OnResponse
        {
            add { onResponse = value; }
            remove { onResponse = null; }
        }

        /// <summary>The partners already listed; a shop among them is not asked for again.</summary>
        public List<LeagueContactInfoView> FriendList { get; set; }

        public AddLeague()
        {
            FriendList = new List<LeagueContactInfoView>();
            Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(260, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "添加联盟商家";
            tbShopNumber = new TextBox { Name = "tbShopNumber", Location = new Point(90, 16), Size = new Size(150, 21) };
            btAdd = new Button { Name = "btAdd", Location = new Point(84, 52), Size = new Size(75, 23), Text = "添加" };
            btCancel = new Button { Location = new Point(165, 52), Size = new Size(75, 23), Text = "取消", DialogResult = DialogResult.Cancel };
            btAdd.Click += btAdd_Click;
            Controls.Add(new Label { AutoSize = true, Location = new Point(16, 20), Text = "商家编号" });
            Controls.AddRange(new Control[] { tbShopNumber, btAdd, btCancel });
            // Enter in the number box clicks Add, and Esc or Cancel closes the dialog through the
            // Cancel button's DialogResult.
            AcceptButton = btAdd;
            CancelButton = btCancel;
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            int shopNumber;
            // Blank text, non-digits and numbers outside the int range all fail here: " 1203 "
            // becomes 1203, while "12a" shows the prompt.
            if (!int.TryParse(tbShopNumber.Text.Trim(), out shopNumber))
            {
                MessageBox.Show(this, "请输入商家编号");
                return;
            }
            // A shop already in FriendList is refused without a server call; an empty FriendList
            // lets every number through.
            if (FriendList.Any(f => f.FriendShopNumber == shopNumber))
            {
                MessageBox.Show(this, "该商家已经是联盟商家");
                return;
            }

            // The call runs on the UI thread, and its result is used at once.
            var resp = LeagueWebApi.LeagueAdd(shopNumber, ShopInf.UUID);
            if (resp.Success)
            {
                // Setting DialogResult on the modal dialog closes it, and the caller sees OK.
                DialogResult = DialogResult.OK;
            }
            else if (resp.ErrorCode == enumErrorCode.登陆超时 && onResponse != null)
            {
                // This branch runs only when a handler is set; with none, a timeout falls through
                // to the failure message below.
                onResponse(resp);
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                // The dialog stays open so the user can retry or cancel.
                MessageBox.Show(this, "添加失败，失败原因 " + resp.Message);
            }
        }
    }
}
