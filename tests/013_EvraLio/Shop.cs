using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EvraLio.UI;
using PrisaliaWebApi;
using PriviTra;
using SyvoVia;
using teltero;

namespace Tests.EvraLio
{
    /// <summary>
    /// The program's main window (JingDongAuthority) on the stand-ins: the web API (in process), the
    /// open platform, the image store and the data layer's database in a folder of their own, and a
    /// JD token of the JdSdk stand-in. It works the windows as the user does; message boxes are
    /// answered (OK, or Cancel for a retry prompt) and their texts kept.
    /// </summary>
    sealed class Shop : IDisposable
    {
        public readonly Tests.RaldaRa.StandIn Api = new Tests.RaldaRa.StandIn();
        public readonly OpenPlatformServer.OpenPlatformServer Platform;
        public readonly string Root = Path.Combine(Path.GetTempPath(), "evralio_" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        public readonly JingDongAuthority Main;
        readonly string connection = ELRANO.PRISALIA.WEBAPI.Models.DBHelper.CONNECTIONSTRING;
        readonly System.Windows.Forms.Timer boxes = new System.Windows.Forms.Timer { Interval = 100 };
        readonly System.Windows.Forms.Timer dialogs = new System.Windows.Forms.Timer { Interval = 150 };
        Action<Form> onDialog;
        string dialogType;
        DateTime strayFrom = DateTime.MaxValue;

        public Store Store { get { return Api.Server.Store; } }

        public Shop()
        {
            Platform = new OpenPlatformServer.OpenPlatformServer(Tests.RaldaRa.StandIn.FreePort(), "YOUR_APP_KEY", "YOUR_APP_SECRET");
            Platform.Start();
            Environment.SetEnvironmentVariable(DefaultSuningClient.UrlSetting, Platform.Url);
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", Path.Combine(Root, "oss"));
            foreach (var g in Store.Goods)
            {
                Pictures(g.ID, g.PCPhotoCount);
            }
            ELRANO.PRISALIA.WEBAPI.Models.DBHelper.UseDatabase("Data Source=" + Path.Combine(Root, "elrano.sdf"));
            JdSdk.JdLogin.WriteToken(AppDomain.CurrentDomain.BaseDirectory);
            global::EC.SDK.Suning.SuningHelper.CheckWeightZeroHandled = false;
            global::EC.SDK.Suning.SuningHelper.priceCount = 1.5;
            boxes.Tick += AnswerBoxes;
            boxes.Start();
            dialogs.Tick += HandDialogs;
            dialogs.Start();
            ELRANO.DALInterface.InterfaceRegister.LoadDefault();
            Main = new JingDongAuthority();
            Main.Show();
        }

        public void Dispose()
        {
            boxes.Stop();
            dialogs.Stop();
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Main).ToList())
            {
                f.Close();
            }
            Main.Close();
            Main.Dispose();
            Platform.Dispose();
            Api.Dispose();
            Environment.SetEnvironmentVariable(DefaultSuningClient.UrlSetting, null);
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", null);
            ELRANO.PRISALIA.WEBAPI.Models.DBHelper.CONNECTIONSTRING = connection;
            Directory.Delete(Root, true);
        }

        /// <summary>The goods' pictures in the image store: its thumbnail and the named ones.</summary>
        public void Pictures(string id, string names)
        {
            var dir = Path.Combine(Root, "oss", InternetImage.bucketName);
            Directory.CreateDirectory(dir);
            foreach (var name in new[] { "default" }.Concat((names ?? "").Split(',')))
            {
                using (var bmp = new Bitmap(320, 240))
                {
                    using (var g = Graphics.FromImage(bmp)) g.Clear(Color.SeaGreen);
                    bmp.Save(Path.Combine(dir, id + name), ImageFormat.Jpeg);
                }
            }
        }

        public EvraLioForm Page { get { return (EvraLioForm)typeof(JingDongAuthority).GetField("evraLioForm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main); } }

        public void LogIn(string account, string password)
        {
            Find<TextBox>(Main, "tbAccount").Text = account;
            Find<TextBox>(Main, "tbPassword").Text = password;
            Find<Button>(Main, "btnLogin").PerformClick();
            Pump(300);
        }

        /// <summary>Logs 100201 in and waits for the first page of 我的电商.</summary>
        public Shop LoggedIn()
        {
            LogIn("100201", "a100201");
            WaitFor(() => Views("productViewsControltpManage").DataSouce != null);
            return this;
        }

        public static void Pump(int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static bool WaitFor(Func<bool> done, int ms = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (done()) return true;
                Thread.Sleep(20);
            }
            return false;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public T Find<T>(string name) where T : Control { return Find<T>(Page, name); }

        public ProductViewsControl Views(string name) { return Find<ProductViewsControl>(Page, name); }

        public static string Ids(ProductViewsControl views)
        {
            return string.Join(",", views.DataSouce.Select(g => g.GetID()));
        }

        public static string Column(DataGridView dgv, string column)
        {
            return string.Join(",", dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)));
        }

        /// <summary>Shows a tab; its Enter handler runs the tab's query, waited for here.</summary>
        public void Tab(string name)
        {
            var tabs = Find<TabControl>("tabControl1");
            tabs.SelectedTab = tabs.TabPages[name];
            Pump(1200);
        }

        /// <summary>
        /// Gives the control the focus, as a click or a typing into it does first (under Mono each focus
        /// move inside a tab page raises the page's Enter), and hands it back to be worked.
        /// </summary>
        public static T Focused<T>(T control) where T : Control
        {
            control.Focus();
            Application.DoEvents();
            return control;
        }

        public T Focus<T>(string name) where T : Control { return Focused(Find<T>(name)); }

        /// <summary>Clicks a button and waits for the query it starts.</summary>
        public void Click(string button, int ms = 1200)
        {
            Focus<Button>(button).PerformClick();
            Pump(ms);
        }

        /// <summary>Ticks the tile of a goods on the current page.</summary>
        public void Tick(ProductViewsControl views, string id)
        {
            Func<ProductView> tile = () => (ProductView)views.Controls[views.DataSouce.FindIndex(g => g.GetID() == id)];
            Focused(tile());
            tile().Checked = true;
            Pump(300);
        }

        /// <summary>A left click in the middle of a grid cell.</summary>
        public static void ClickCell(DataGridView dgv, int column, int row)
        {
            Focused(dgv);
            var r = dgv.GetCellDisplayRectangle(column, row, false);
            var at = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            foreach (var m in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
            {
                typeof(DataGridView).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { at });
            }
            Pump(100);
        }

        /// <summary>The window message of a right click, which opens the control's context menu.</summary>
        public static void RightClick(Control control)
        {
            Point p = control.PointToScreen(new Point(10, 30));
            Message msg = Message.Create(control.Handle, 0x007B /* WM_CONTEXTMENU */, control.Handle, (IntPtr)((p.Y << 16) | p.X));
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { msg });
        }

        /// <summary>Works the next dialog of that type (OperationForm, the file dialog) once it shows.</summary>
        public void Dialog(string type, Action<Form> work)
        {
            dialogType = type;
            onDialog = work;
        }

        void HandDialogs(object sender, EventArgs e)
        {
            var form = onDialog == null ? null : Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == dialogType && f.Visible && f.IsHandleCreated);
            if (form == null)
            {
                // A dialog no step works (one the job should not have opened) is closed after a while, so the
                // test goes on to fail instead of waiting for ever; its type is kept with the messages.
                var stray = onDialog == null ? Application.OpenForms.OfType<OperationForm>().FirstOrDefault(f => f.Visible) : null;
                strayFrom = stray == null ? DateTime.MaxValue : strayFrom == DateTime.MaxValue ? DateTime.Now : strayFrom;
                if (stray != null && DateTime.Now - strayFrom > TimeSpan.FromSeconds(5))
                {
                    Messages.Add("no step answered " + stray.GetType().Name);
                    stray.Close();
                    // one that refuses to close (an upload that never ended) is thrown away
                    if (stray.Visible) stray.Dispose();
                }
                return;
            }
            var work = onDialog;
            onDialog = null;
            dialogs.Stop();
            Pump(300);
            work(form);
            form.BeginInvoke(new Action(form.Close));
            dialogs.Start();
        }

        void AnswerBoxes(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox") && f.Tag == null).ToList())
            {
                f.Tag = "answered";
                var text = f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).First(x => x.FieldType == typeof(string) && x.Name.Contains("text"));
                Messages.Add((string)text.GetValue(f));
                var buttons = f.Controls.OfType<Button>().OrderBy(b => b.Left).ToList();
                var answer = f.Text == "注意" ? buttons.Last() : buttons.First();
                f.BeginInvoke(new Action(answer.PerformClick));
            }
        }
    }
}
