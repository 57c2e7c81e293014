using Google.Cloud.Firestore;
using lormeza.Module;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace lormeza.Tests
{
    /// <summary>
    /// The jobs of the screens, driven through their buttons as the program joins them: the login
    /// opens the main menus, the menus open the screens. Message boxes are answered by a timer
    /// (Yes/OK) and their texts kept in `messages`; other modal dialogs go to `dialog`.
    /// </summary>
    [Collection("FSMain")]
    public class FormsTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "lormeza-forms-" + Guid.NewGuid().ToString("N"));
        readonly List<string> messages = new List<string>();
        readonly List<Form> opened = new List<Form>();
        readonly HashSet<Form> handled = new HashSet<Form>();
        readonly Timer closer = new Timer { Interval = 100 };
        Func<Form, bool> dialog = f => false;
        DialogResult inputBoxAnswer = DialogResult.OK;
        const string Gr = "uid0000000000000000000001";

        public FormsTests()
        {
            Environment.SetEnvironmentVariable("LORMEZA_STUB_DATA", Path.Combine(dir, "stub"));
            FSMain.ExePath = Path.Combine(dir, "app") + "/";
            Directory.CreateDirectory(FSMain.ExePath + "BinA");
            FSMain.FirestoreMain_init();
            FSMain.Fproject = "seo02";
            FSMain.Fuserid = FSMain.Fgr_cd = Gr;
            FSMain.BusiDiv = "1";
            FSMain.BusiDiv3 = "1";
            FSMain.auth_Token = "token";
            FSMain.Susers = new Users { gr_cd = Gr };
            FSMain.Sgroup = new Group { gr_cd = Gr, gr_name = "한빛건축사사무소", dae = "홍길동", maxcount = "5", desc5 = "5", dng = "seo02-1", license = "1", sabun = "1", tel = "0", addr = "서울" };
            FSMain.Saconfig = FSMain.database.Collection("config").Document("base").GetSnapshotAsync().Result.ConvertTo<aconfig>();
            FSMain.sCust.Clear();
            // As in Application.Run, the screens' async continuations (file transfers) come back on this thread. xunit may
            // run this class on another thread than the first forms, and Mono posts them through one control made on the
            // first, so that control is made again here.
            var invoke = new Control();
            invoke.CreateControl();
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, invoke);
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            closer.Tick += (s, e) => Answer();
            closer.Start();
            Application.ThreadException += Failed;
        }

        void Failed(object sender, System.Threading.ThreadExceptionEventArgs e) => messages.Add("exception: " + e.Exception);

        public void Dispose()
        {
            closer.Stop();
            Application.ThreadException -= Failed;
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Environment.SetEnvironmentVariable("LORMEZA_STUB_DATA", null);
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        void Answer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = DialogResult.Yes;
                }
                else if (f.GetType() == typeof(Form)) f.DialogResult = inputBoxAnswer; // InputBox: OK keeps its default text
                // Run outside the timer's tick, so that the timer still answers the message boxes the dialog raises.
                else if (f.Modal && f.Visible && handled.Add(f)) f.BeginInvoke((Action)(() => { if (!dialog(f)) f.Close(); }));
            }
        }

        static void Pump(int ms = 300)
        {
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms) { Application.DoEvents(); System.Threading.Thread.Sleep(5); }
        }

        static bool Until(Func<bool> done, int ms = 15000)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms) { Application.DoEvents(); System.Threading.Thread.Sleep(5); }
            return done();
        }

        T Open<T>(T f) where T : Form
        {
            opened.Add(f);
            f.Show();
            Pump(800);
            return f;
        }

        static T C<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true).First(c => c is T);

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>Answers Mono's open-file dialog with the file, as a user typing its name and pressing Open.</summary>
        static bool PickFile(Form f, string file)
        {
            if (f.GetType().Name != "DialogForm") return false;
            All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            All(f).OfType<Button>().First(b => b.Text == "Open").PerformClick();
            return true;
        }

        /// <summary>A file chosen in the open-file dialog of the next click; storage transfers run their own dialog.</summary>
        void Choose(string file) => dialog = f => f is FormProgress || PickFile(f, file);

        string Stored(string folder, string name) => Path.Combine(dir, "stub", "storage", "lormeza", folder, name);

        /// <summary>Raises the button's Click as a user click would, also for hidden ones.</summary>
        void Click(Control f, string button, int ms = 800)
        {
            typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(C<Button>(f, button), new object[] { EventArgs.Empty });
            Pump(ms);
        }

        static void Handler(object f, string name, EventArgs e = null) =>
            f.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(f, new object[] { f, e ?? EventArgs.Empty });

        static string Area => FSMain.get_areauser();

        static void AddProject(string id, string name, string w33 = "2", string w34 = "A동,B동", string groups = "groups")
        {
            string each(string v) => string.Join(",", Enumerable.Repeat(v, Util.ToInt32(w33)));
            var data = typeof(Worksummary).GetProperties().ToDictionary(p => p.Name, p => (object)"");
            foreach (var f in new Dictionary<string, object> { { "worksummaryid", id }, { "gr_cd", Gr }, { "userid", Gr }, { "w01_business_name", name },
                { "w01_business_name_full", name }, { "w06_architectural_drawing", each("근린생활시설") }, { "w07_building_scale", each("3") },
                { "w08_building_scale", each("1") }, { "w09_building_structure", each("RC조") }, { "w27_desc", each("0") }, { "w33_desc", w33 },
                { "w34_desc", w34 }, { "w15_ok_day", "2024-01-01" }, { "w17_start_day", "2024-01-02" }, { "w18_tobe_completed_day", "2024-12-31" } })
                data[f.Key] = f.Value;
            FSMain.Add_Document_with_CustomID_3(Area, Gr, groups, Gr, "worksummary", id, data).Wait();
        }

        static List<DocumentSnapshot> Docs(params string[] path)
        {
            CollectionReference c = FSMain.database.Collection(path[0]);
            for (int i = 1; i < path.Length; i += 2) c = c.Document(path[i]).Collection(path[i + 1]);
            return c.GetSnapshotAsync().Result.Cast<DocumentSnapshot>().ToList();
        }

        static List<DocumentSnapshot> Records(string ws, string coll, string groups = "groups") =>
            Docs(Area, Gr, groups, Gr, "worksummary", ws, coll);

        static object F(object o, string field) =>
            o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);

        static Dictionary<string, object> Doc(List<DocumentSnapshot> docs, string id) =>
            docs.First(d => d.Id == id).ToDictionary();

        /// <summary>A verified account, made the way sign-up (FormInsUsers_Auth) makes it; returns its uid.</summary>
        static string Account(string email, string name)
        {
            FSMain.CreateFirestoreDbWithEmailAuthentication(email, "abc123", FireStoreUpload.ApiKey, FireStoreUpload.ProjectId, name, "0101234567_0");
            FSMain.SendEmailVerificationAsync(email, "abc123", FireStoreUpload.ApiKey);
            return FSMain.Fuserid;
        }

        FormLogin Login(string email, bool leader, bool nonstate = true)
        {
            var login = new FormLogin();
            opened.Add(login);
            C<TextBox>(login, "email").Text = email;
            C<TextBox>(login, "passwd").Text = "abc123";
            C<RadioButton>(login, nonstate ? "rb1" : "rb2").Checked = true;
            C<RadioButton>(login, leader ? "rb11" : "rb22").Checked = true;
            return login;
        }

        /// <summary>Logs in; the main menu the login opens (modal) is taken and closed again.</summary>
        Form Menu(FormLogin login, Func<Form, bool> pick = null, Action<Form> look = null)
        {
            Form menu = null;
            dialog = f =>
            {
                if (pick != null && pick(f)) return true;
                if (!(f is FormMain || f is FormMain2)) return false;
                Pump();
                look?.Invoke(f);
                menu = menu ?? f;
                f.Close();
                return true;
            };
            Handler(login, "btnLogin_Click");
            return Until(() => menu != null) ? menu : null;
        }

        [Fact]
        public void J03_LeaderLogsInTwiceAndFormMainOpens()
        {
            Account("lead@mail.test", "seo02_1_홍길동");
            FSMain.Fgr_cd = "";
            var login = Login("lead@mail.test", true);
            Handler(login, "btnLogin_Click");
            // The first login provisions the leader's Users and Group records (J04), with 30 licence days.
            Assert.True(Until(() => Docs("seo02").Count == 1));
            Assert.IsType<FormMain>(Menu(login));
            Assert.Equal(FSMain.Fuserid, FSMain.Fgr_cd);
        }

        [Fact]
        public void J03_WrongPasswordClosesTheWaitFormAndSaysSo()
        {
            Account("lead@mail.test", "seo02_1_홍길동");
            var login = Login("lead@mail.test", true);
            C<TextBox>(login, "passwd").Text = "abc999";
            Handler(login, "btnLogin_Click");
            Assert.Contains("이메일과 비밀번호를 정확히 입력하세요!", messages);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is WaitForm1);
        }

        [Fact]
        public void J06_ExpiredResidentLicenceStopsAtTheLogin()
        {
            string uid = Account("lead@mail.test", "seo02_1_홍길동");
            FSMain.Fgr_cd = "";
            var login = Login("lead@mail.test", true, false);
            Handler(login, "btnLogin_Click");
            Assert.True(Until(() => Docs("seo02").Count == 1));
            FSMain.Update_Field_1("seo02", uid, new Dictionary<string, object> { { "desc3", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") } }).Wait();
            bool opened = false;
            dialog = f => { opened |= f is FormMain2; return false; };
            Handler(login, "btnLogin_Click");
            Assert.True(Until(() => messages.Any(m => m.StartsWith("기한이 종료되었읍니다"))));
            Pump(3000);
            Assert.False(opened);
            Assert.DoesNotContain(messages, m => m.Contains("일 남았읍니다(상주)"));
        }

        [Fact]
        public void J05_StaffLoginPicksItsAssignmentInFormFindEmp()
        {
            string staff = Account("staff@mail.test", "seo02_2_김감리");
            var provision = new FormLogin();
            provision.read_config();
            Pump();
            FSMain.Fuserid = Gr;
            Assert.True(provision.save_user("lead@mail.test", "abc123", "seo02", "홍길동", "", "").Result);
            FSMain.Add_Document_with_CustomID_2("seo02", Gr, "groups", Gr, new Dictionary<string, object> { { "gr_cd", Gr }, { "gr_name", "한빛" }, { "maxcount", "5" } }).Wait();
            foreach (var div in new[] { "총괄감리자", "건축감리원" })
                FSMain.Add_Document_with_CustomID("emplogin", div, new Dictionary<string, object> { { "emp_id", div }, { "emp_div", div },
                    { "emp_loginid", staff }, { "gr_cd", Gr }, { "worksummaryid", "ws1" }, { "emp_name", "김감리" } }).Wait();
            Form menu = Menu(Login("staff@mail.test", false), f =>
            {
                if (!(f is FormFindEmp)) return false;
                var grid = C<DataGridView>(f, "dataGridView1");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[2].Value == "건축감리원").Cells[0];
                Click(f, "button3", 0);
                return true;
            }, f => Assert.False(C<Button>(f, "btnGroup").Visible));
            Assert.IsType<FormMain>(menu);
            Assert.Equal("건축감리원", FSMain.Femp_div);
            Assert.Equal(Gr, FSMain.Fgr_cd);
        }

        [Fact]
        public void J23_FormMainOpensFormWorkSummaryListingTheProjects()
        {
            AddProject("p1", "사옥신축");
            AddProject("p2", "창고증축");
            var main = Open(new FormMain());
            Click(main, "btnWorkSummary");
            var ws = (FormWorkSummary)Util.YNFrom("FormWorkSummary");
            Assert.True(Until(() => ((DevExpress.XtraGrid.Views.Grid.GridView)F(ws, "gridView_worksum")).RowCount == 2));
            Assert.Equal("사옥신축", C<TextBox>(ws, "w01_business_name").Text);
            Assert.True(C<Button>(main, "btnInsWork").Enabled);
        }

        [Fact]
        public void J24_NewProjectIsAddedUpToTheGroupLimit()
        {
            FSMain.Sgroup.maxcount = "2";
            AddProject("p1", "사옥신축");
            var ws = Open(new FormWorkSummary());
            Click(ws, "btnAppend");
            Assert.True(Until(() => Records("p1", "x").Count == 0 && Docs(Area, Gr, "groups", Gr, "worksummary").Count == 2));
            Click(ws, "btnAppend");
            Assert.Contains(messages, m => m.StartsWith("사업개요는 2 개이상 생성이 불가능합니다."));
            Assert.Equal(2, Docs(Area, Gr, "groups", Gr, "worksummary").Count);
        }

        [Fact]
        public void J25_SaveRefusesABuildingListShorterThanTheBuildingCount()
        {
            AddProject("p1", "사옥신축");
            var ws = Open(new FormWorkSummary());
            C<TextBox>(ws, "w34_desc").Text = "A동";
            Click(ws, "btnPost");
            Assert.Contains(messages, m => m.Contains("건축동수 만큼 선택 바랍니다."));
            Assert.Equal("A동,B동", Doc(Docs(Area, Gr, "groups", Gr, "worksummary"), "p1")["w34_desc"]);
            C<TextBox>(ws, "w34_desc").Text = "A동,C동";
            Click(ws, "btnPost");
            Assert.True(Until(() => (string)Doc(Docs(Area, Gr, "groups", Gr, "worksummary"), "p1")["w34_desc"] == "A동,C동"));
        }

        [Fact]
        public void J26_CopyWritesTheProjectUnderTheNewIdAsResident()
        {
            AddProject("p1", "사옥신축");
            var ws = Open(new FormWorkSummary());
            Click(ws, "btnCopy", 1500);
            var copy = Docs(Area, Gr, "groups", Gr, "worksummary").Select(d => d.ToDictionary()).Single(d => (string)d["worksummaryid"] != "p1");
            Assert.Equal("사옥신축_2", copy["w01_business_name"]);
            Assert.Equal("상주", copy["w20_supervision_work"]);
            // Cancel in the id box gives an empty id, which the store refuses: no row is added.
            inputBoxAnswer = DialogResult.Cancel;
            Click(ws, "btnCopy", 1500);
            Assert.Equal(2, ((DevExpress.XtraGrid.Views.Grid.GridView)F(ws, "gridView_worksum")).RowCount);
        }

        [Fact]
        public void J27_DeleteRemovesTheProjectAndItsRecords()
        {
            AddProject("p1", "사옥신축");
            FSMain.Add_Document_with_CustomID_4(Area, Gr, "groups", Gr, "worksummary", "p1", "work", "w1", new Dictionary<string, object> { { "workid", "w1" } }).Wait();
            var ws = Open(new FormWorkSummary());
            Click(ws, "btnRemote", 1500);
            Assert.Contains(messages, m => m.StartsWith("사옥신축  정말로 삭제 하겠습니까?"));
            Assert.Empty(Docs(Area, Gr, "groups", Gr, "worksummary"));
            Assert.Empty(Records("p1", "work"));
        }

        [Fact]
        public void J29_DesignOfficeIsPickedFromTheParties()
        {
            AddProject("p1", "사옥신축");
            var cust = Open(new FormInsCust());
            Click(cust, "btnGetMy", 2500);
            var ws = Open(new FormWorkSummary());
            dialog = f =>
            {
                if (!(f is FormFindCustN)) return false;
                Assert.Equal(1, C<DataGridView>(f, "dataGridView1").Rows.Count);
                Click(f, "button3", 0);
                return true;
            };
            Click(ws, "btn_w05_architect");
            Assert.Equal("한빛건축사사무소", C<TextBox>(ws, "w05_architect").Text);
            Assert.Equal("홍길동", C<TextBox>(ws, "w54_seol_gun").Text);
        }

        [Fact]
        public void J32_ProjectStaffAreSavedAsEmpRecords()
        {
            string staff = Account("staff@mail.test", "seo02_2_김감리");
            FSMain.Fuserid = Gr;
            AddProject("p1", "사옥신축");
            var ws = Open(new FormWorkSummary());
            dialog = f =>
            {
                if (!(f is FormInsUserSign2)) return false;
                Click(f, "btnNew", 0);
                var row = C<DataGridView>(f, "dataGridView1").Rows[0];
                row.Cells[1].Value = "건축감리원";
                row.Cells[2].Value = "김감리";
                row.Cells[3].Value = "staff@mail.test";
                row.Cells[4].Value = "abc123";
                Click(f, "btnPost", 0);
                Until(() => messages.Contains("저장되었습니다."));
                Click(f, "btnClose", 0);
                return true;
            };
            Click(ws, "btnAllCreate", 2000);
            var emp = Docs("emplogin").Single().ToDictionary();
            Assert.Equal("p1", emp["worksummaryid"]);
            Assert.Equal(Gr, emp["gr_cd"]);
            Assert.Equal("김감리", emp["emp_name"]);
            // The staff member's own account, by which his 감리원등 login finds this record (J05).
            Assert.Equal(staff, emp["emp_loginid"]);
            Assert.Equal(1, ((DevExpress.XtraGrid.Views.Grid.GridView)F(ws, "gridViewt")).RowCount);
        }

        [Fact]
        public void J33_PartyIsAddedAndSaved()
        {
            var cust = Open(new FormInsCust());
            Click(cust, "btnNew", 1500);
            C<TextBox>(cust, "cust_nm").Text = "대한건설";
            C<TextBox>(cust, "cust_addr1").Text = "서울시 중구 세종대로 1";
            C<MaskedTextBox>(cust, "cust_sabun").Text = "123-45-67890";
            Click(cust, "btnPost", 1500);
            var saved = Docs(Area, Gr, "groups", Gr, "cust").Single().ToDictionary();
            Assert.Equal("대한건설", saved["cust_nm"]);
            Assert.Equal("서울시 중구 세종대로 1", saved["cust_addr1"]);
            Assert.Equal("123-45-67890", saved["cust_sabun"]);
        }

        [Fact]
        public void J34_MyOfficeBecomesDesignerAndSupervisorParties()
        {
            var cust = Open(new FormInsCust());
            Click(cust, "btnGetMy", 2500);
            var divs = Docs(Area, Gr, "groups", Gr, "cust").Select(d => (string)d.ToDictionary()["cust_div"]).OrderBy(d => d);
            Assert.Equal(new[] { "감리자", "설계자" }, divs);

            // Sorted by a header click, each focused row still loads its own party into the editors.
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)F(cust, "gridView_cust");
            ((System.Data.DataTable)((DevExpress.XtraGrid.GridControl)F(cust, "gridControl1")).DataSource).DefaultView.Sort = "관계자코드 DESC";
            foreach (int row in new[] { 1, 0 })
            {
                view.FocusedRowHandle = row;
                Assert.Equal(view.GetRowCellValue(row, "관계자코드"), C<TextBox>(cust, "cust_cd").Text);
            }
        }

        [Fact]
        public void J35_MaterialIsAddedToTheChosenProject()
        {
            AddProject("p1", "사옥신축");
            var goods = Open(new FormInsGoods());
            Assert.True(Until(() => C<ComboBox>(goods, "worksumDiv").SelectedIndex == 0));
            Click(goods, "btnNew", 1500);
            Assert.Single(Records("p1", "goods"));
        }

        [Fact]
        public void J42_StageScreenAsksForBuildingsFirst()
        {
            AddProject("p1", "사옥신축", "0", "");
            Open(new Module.FormInsStepw());
            Assert.True(Until(() => messages.Contains("동 설정등 개요를 완성한후 사용바랍니다!")));
        }

        [Fact]
        public void J43_StageRecordIsCreatedOnce()
        {
            AddProject("p1", "사옥신축", "1", "A동");
            var st = Open(new Module.FormInsStepw());
            Until(() => C<ComboBox>(st, "cdong").Items.Count > 0);
            C<CheckBox>(st, "cb1").Checked = true;
            Click(st, "btnNew", 1500);
            Assert.True(Until(() => Records("p1", "stepw").Count == 1));
            Assert.Equal("1동_1공사전단계", Records("p1", "stepw").Single().Id);
            Click(st, "btnNew", 1500);
            Assert.Contains("1동_1공사전단계 이미 자료가 존재합니다. 확인바랍니다.", messages);
        }

        [Fact]
        public void J43_StageRecordsAreCreatedForEveryBuilding()
        {
            AddProject("p1", "사옥신축", "2", "A동,B동");
            var st = Open(new Module.FormInsStepw());
            Until(() => C<ComboBox>(st, "cdong").Items.Count > 0);
            C<CheckBox>(st, "cb1").Checked = true;
            Click(st, "btnNew", 1500);
            Assert.True(Until(() => Records("p1", "stepw").Count == 2));
            Assert.Equal(new[] { "1동_1공사전단계", "2동_1공사전단계" }, Records("p1", "stepw").Select(r => r.Id).OrderBy(id => id));
        }

        [Fact]
        public void J44_ChecklistItemsArePickedForTheStage()
        {
            AddProject("p1", "사옥신축", "1", "A동");
            for (int i = 1; i <= 3; i++)
                FSMain.Add_Document_with_CustomID_2("doc", "nonstate", "super", "공사전단계_00" + i, new Dictionary<string, object> {
                    { "super_code1", "공사전단계" }, { "super_code2", "00" + i }, { "super_code5", "항목" + i }, { "no", i } }).Wait();
            var st = Open(new Module.FormInsStepw());
            Until(() => C<ComboBox>(st, "cdong").Items.Count > 0);
            C<CheckBox>(st, "cb1").Checked = true;
            Click(st, "btnNew", 1500);
            dialog = f =>
            {
                if (!(f is FormFindSuper)) return false;
                var rows = C<DataGridView>(f, "dataGridView1").Rows;
                rows[0].Cells[0].Value = true;
                rows[2].Cells[1].Value = true;
                Click(f, "button3", 0);
                return true;
            };
            Click(st, "btnSelSuper");
            Assert.Equal("1,N3", C<Control>(st, "filename3").Text);
        }

        FormInsWork Work(string w33 = "2")
        {
            AddProject("p1", "사옥신축", w33, "A동,B동");
            var w = Open(new FormInsWork());
            Until(() => C<ComboBox>(w, "cdong").Items.Count > 0);
            return w;
        }

        [Fact]
        public void J46_WorkScreenListsTheProjectsBuildings()
        {
            var w = Work();
            Assert.Equal(new[] { "1동", "2동" }, C<ComboBox>(w, "cdong").Items.Cast<string>());
            Assert.Equal(26, C<ComboBox>(w, "kong").Items.Count);
        }

        [Fact]
        public void J47_WorkItemAddedTwiceIsRefused()
        {
            var w = Work();
            C<ComboBox>(w, "kong").SelectedIndex = 0;
            Click(w, "btnNew", 1500);
            string key = DateTime.Now.ToString("yyyyMMdd") + "_가설공사_1동";
            Assert.Equal(new[] { key }, Records("p1", "work").Select(d => d.Id));
            Click(w, "btnNew", 1500);
            Assert.Contains(key + " 이미 존재 합니다. 확인 바랍니다.", messages);
        }

        [Fact]
        public void J48_PointsToWatchArePickedForTheTrade()
        {
            FSMain.Add_Document_with_CustomID_2("doc", "nonstate", "paper", "가설공사_001", new Dictionary<string, object> {
                { "paper_code1", "가설공사" }, { "paper_code2", "001" }, { "paper_code3", "가설울타리 설치" }, { "no", 1 } }).Wait();
            var w = Work();
            C<ComboBox>(w, "kong").SelectedIndex = 0;
            Click(w, "btnNew", 1500);
            dialog = f =>
            {
                if (!(f is FormFindPaper)) return false;
                C<DataGridView>(f, "dataGridView1").Rows[0].Cells[0].Value = true;
                Click(f, "button3", 0);
                return true;
            };
            Click(w, "button1");
            Assert.Equal("가설울타리 설치", C<Control>(w, "filename2").Text);
        }

        [Fact]
        public void J49_DeleteNeedsASelectedItem()
        {
            var w = Work();
            Click(w, "btnRemote");
            Assert.Contains("1개이상 선택하여야 합니다.", messages);
        }

        [Fact]
        public void J50_WorkPhotoIsReencodedToFit()
        {
            Directory.CreateDirectory(dir);
            // FormInsWork's temp copy: <사업폴더>\bbb.jpg, in the code's separator.
            using (var big = new Bitmap(4096, 2304)) ImageUtil.SaveJpeg(big, dir + "\\bbb.jpg", 80);
            using (var saved = Image.FromFile(Path.Combine(dir, "bbb.jpg")))
            {
                Assert.Equal(new Size(2048, 1152), saved.Size);
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg.Guid, saved.RawFormat.Guid);
            }
        }

        FormMain2 Main2()
        {
            FSMain.BusiDiv = "2";
            AddProject("p2", "현장상주", "1", "본동", "groups2");
            var main = Open(new FormMain2());
            Until(() => C<ComboBox>(main, "cdong").Items.Count > 0);
            return main;
        }

        [Fact]
        public void J52_TradeChecklistRecordIsAddedFromFormMain2()
        {
            var main = Main2();
            Click(main, "btnInsWork2_check");
            var chk = Util.YNFrom("FormInsWork2_check");
            Until(() => C<ComboBox>(chk, "cdong").Items.Count > 0);
            C<ComboBox>(chk, "kong").SelectedIndex = 0;
            Click(chk, "btnNew", 1500);
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd") + "_가설공사", Records("p2", "workcheck", "groups2").Single().Id);
        }

        /// <summary>Two register types; the hub opens the register screen, where the second type is picked.</summary>
        Form Register(Form main, string button, string list, string name)
        {
            foreach (var id in new[] { "01", "02" })
            {
                var data = typeof(Module2.RptTable).GetProperties().ToDictionary(p => p.Name, p => (object)"");
                data["ProgramID"] = id; data["Title"] = data["Title2"] = "대장" + id; data["FieldNM"] = "일자,내용,비고,확인"; data["FieldSize"] = "100,200,100,100";
                FSMain.Add_Document_with_CustomID_2("RptTable", list, list, id, data).Wait();
            }
            Click(main, button, 1500);
            Form rpt = Util.YNFrom(name);
            Assert.True(rpt != null && F(rpt, "gridView_rpt") != null, string.Join("|", messages));
            ((DevExpress.XtraGrid.Views.Grid.GridView)F(rpt, "gridView_rpt")).FocusedRowHandle = 1;
            Pump(1000);
            return rpt;
        }

        [Fact]
        public void J54_RegisterRowIsAddedFromFormMain()
        {
            AddProject("p1", "사옥신축");
            var main = Open(new FormMain());
            Until(() => C<ComboBox>(main, "worksumDiv").SelectedIndex == 0);
            var rpt = Register(main, "btnReport0", "list0", "FormReport0");
            Click(rpt, "btnNew", 1500);
            Assert.EndsWith("_Rpt02", Records("p1", "Report0").Single().Id);
        }

        [Fact]
        public void J55_AttachmentIsUploadedByNameAndDeleteNeedsASelection()
        {
            var rpt = Register(Main2(), "btnReportA", "list2", "FormReportA");
            Click(rpt, "btnNew", 1500);
            Assert.True(Until(() => Records("p2", "ReportA", "groups2").Count == 1));
            Assert.True(Until(() => ((DevExpress.XtraGrid.Views.Grid.GridView)F(rpt, "gridView")).RowCount == 1), "rows");
            ((DevExpress.XtraGrid.Views.Grid.GridView)F(rpt, "gridView")).FocusedRowHandle = 0;
            Click(rpt, "btnDeleteSub");
            Assert.Contains("선택을 먼저 하고 삭제 하세요", messages);

            // 파일추가 with a file of this system's path form, then 파일업로드 and 파일다운로드.
            string pdf = Path.Combine(dir, "a.pdf"), key = Records("p2", "ReportA", "groups2").Single().Id;
            File.WriteAllText(pdf, "%PDF-1.4");
            Choose(pdf);
            Click(rpt, "btnAdd");
            Click(rpt, "btnUploadSub", 2000);
            Assert.True(File.Exists(Stored("report^" + Gr + "^현장상주^대장02", key + "_a.pdf")));
            Assert.True(Until(() => (string)Doc(Records("p2", "ReportA", "groups2"), key)["file2"] == key + "_a.pdf"));
            string local = FSMain.ExePath + "현장상주/Report/대장02/" + key + "_a.pdf";
            File.Delete(local);
            Click(rpt, "btnDownSub", 2000);
            Assert.True(File.Exists(local));

            // 삭제 of the row takes its attachment from storage and from the register's folder.
            Click(rpt, "btnDel", 2000);
            Assert.Empty(Records("p2", "ReportA", "groups2"));
            Assert.False(File.Exists(Stored("report^" + Gr + "^현장상주^대장02", key + "_a.pdf")));
            Assert.False(File.Exists(local));
        }

        // J57: PDF with its folder dialog cancelled makes no report.
        [Fact]
        public void J57_CancelledPdfFolderMakesNoReport()
        {
            var rpt = Register(Main2(), "btnReportA", "list2", "FormReportA");
            string app = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../001_lormeza/"));
            Directory.CreateDirectory(FSMain.ExePath + "ReadExcel2");
            File.Copy(app + "ReadExcel2/03E_검측요청서처리대장.xlsx", FSMain.ExePath + "ReadExcel2/대장02.xlsx");
            Click(rpt, "btnPDF", 2000);
            Assert.False(File.Exists(FSMain.ExePath + "현장상주/Report/대장02/대장02대장.xlsx"));
        }

        [Fact]
        public void J28_BuildingNamesComeBackFromThePerBuildingEditor()
        {
            AddProject("p1", "사옥신축");
            var ws = Open(new FormWorkSummary());
            dialog = f =>
            {
                if (!(f is FormFindWorkSumC)) return false;
                Click(f, "btnApply", 0);
                return true;
            };
            Click(ws, "btn_w34_desc");
            Assert.Equal("A동,B동", C<TextBox>(ws, "w34_desc").Text);
        }

        [Fact]
        public void J30_OverviewPhotoUploadNeedsAChosenImage()
        {
            AddProject("p1", "사옥신축");
            Click(Open(new FormWorkSummary()), "btnUpload");
            Assert.Contains("이미지를 선택한후 업로드 바랍니다", messages);
        }

        [Fact]
        public void J51_SingleTradeOutputNeedsASelectedItem()
        {
            Click(Work(), "btnExcelSingle");
            Assert.Contains("1개이상 선택하여야 합니다.", messages);
        }

        [Fact]
        public void J53_AttachmentIsUploadedByNameAndDeleteNeedsAListedFile()
        {
            var main = Main2();
            Click(main, "btnInsWork2_check");
            var chk = Util.YNFrom("FormInsWork2_check");
            Click(chk, "btnDeleteSub");
            Assert.Contains("선택을 먼저 하고 삭제 하세요", messages);

            Until(() => C<ComboBox>(chk, "cdong").Items.Count > 0);
            C<ComboBox>(chk, "kong").SelectedIndex = 0;
            Click(chk, "btnNew", 1500);
            string key = DateTime.Now.ToString("yyyyMMdd") + "_가설공사", pdf = Path.Combine(dir, "a.pdf");
            File.WriteAllText(pdf, "%PDF-1.4");
            Choose(pdf);
            Click(chk, "btnAdd", 1500);
            Click(chk, "btnUploadSub", 2000);
            Assert.True(File.Exists(Stored("report^" + Gr + "^현장상주^공종별체크리스트별첨파일", key + "_a.pdf")));
            Assert.True(Until(() => (string)Doc(Records("p2", "workcheck", "groups2"), key)["filename6"] == key + "_a.pdf"));
            string local = FSMain.ExePath + "현장상주/Report/공종별체크리스트별첨파일/" + key + "/" + key + "_a.pdf";
            File.Delete(local);
            Click(chk, "btnDownSub", 2000);
            Assert.True(File.Exists(local));
        }

        [Fact]
        public void J68_HelpOpensTheHelpPdfAtTheTopicsPage()
        {
            string pdf = FSMain.ExePath + "BinA/sasacpmhelp.pdf";
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sasacpmhelp.pdf"), pdf);
            string page = null;
            dialog = f =>
            {
                if (!(f is FormPDF)) return false;
                int n = ((DevExpress.XtraPdfViewer.PdfViewer)F(f, "pdfViewer1")).CurrentPageNumber;
                var p = Process.Start(new ProcessStartInfo("pdftotext", $"-f {n} -l {n} -enc UTF-8 {pdf} -") { RedirectStandardOutput = true, UseShellExecute = false, StandardOutputEncoding = System.Text.Encoding.UTF8 });
                page = p.StandardOutput.ReadToEnd();
                f.Close();
                return true;
            };
            var w = Work();
            Click(w, "btnHelp", 3000);
            Assert.Contains("공사감리", page);
            handled.Clear();
            typeof(FormInsWork).GetMethod("lb_filename1_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(w, new object[] { C<Label>(w, "lb_filename1"), null });
            Pump(3000);
            Assert.Contains("동명", page);
            Assert.DoesNotContain("동명칭", page);
            handled.Clear();
            typeof(FormInsWork).GetMethod("lb_filename1_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(w, new object[] { C<Label>(w, "lb_floor"), null });
            Pump(3000);
            Assert.Contains("부위(or층)", page);
        }

        [Fact]
        public void J61_FormMain2LoadsTheDailyRecordsAndChecksBeforeTheOutputScreen()
        {
            FSMain.sWorkDay.Clear();
            FSMain.sWorkCheck.Clear();
            var main = Main2();
            FSMain.Add_Document_with_CustomID_4(Area, Gr, "groups2", Gr, "worksummary", "p2", "workday", "20240105_가설공사", new Dictionary<string, object> {
                { "workid", "20240105_가설공사" }, { "kong_key", "20240105" }, { "filename1", "1동" }, { "filename7", "건축" } }).Wait();
            FSMain.Add_Document_with_CustomID_4(Area, Gr, "groups2", Gr, "worksummary", "p2", "workcheck", "20240105_가설공사", new Dictionary<string, object> {
                { "kong_key", "20240105_가설공사" }, { "kong", "가설공사" }, { "filename1", "1동" } }).Wait();
            Click(main, "btnSelReport2", 2000);
            Assert.NotNull(Util.YNFrom("FormSelReport2"));
            Assert.Equal("20240105_가설공사", FSMain.sWorkDay.Single().workid);
            Assert.Equal("가설공사", FSMain.sWorkCheck.Single().kong);
        }

        [Fact]
        public void FormMainOpensEachOfItsScreens()
        {
            AddProject("p1", "사옥신축");
            var main = Open(new FormMain());
            Until(() => C<ComboBox>(main, "worksumDiv").SelectedIndex == 0);
            foreach (var (button, name) in new[] { ("btnWorkSummary", "FormWorkSummary"), ("btnInsWork", "FormInsWork"), ("btnInsStepw", "FormInsStepw"),
                ("btnInsGoods", "FormInsGoods"), ("btnReport0", "FormReport0"), ("btnGroup", "FormGroup"), ("btnInsCust", "FormInsCust"), ("btnInsRptTable", "FormInsRptTable") })
            {
                Assert.True(Until(() => C<Button>(main, button).Enabled), button);
                Click(main, button, 1500);
                Form f = Util.YNFrom(name);
                Assert.True(f != null && f.Visible, name);
                f.Close();
                Pump();
            }
        }

        [Fact]
        public void FormMain2OpensEachOfItsScreens()
        {
            var main = Main2();
            foreach (var (button, name) in new[] { ("btnWorkSummary2", "FormWorkSummary2"), ("btnInsStepw2", "FormInsStepw2"), ("btnInsGoods2", "FormInsGoods2"),
                ("btnInsWork2_check", "FormInsWork2_check"), ("btnReportA", "FormReportA"), ("btnSelReport2", "FormSelReport2"), ("btnSelPhoto2", "FormSelPhoto2"),
                ("btnGroup", "FormGroup"), ("btnInsCust", "FormInsCust"), ("btnInsRptTable", "FormInsRptTable") })
            {
                Assert.True(Until(() => C<Button>(main, button).Enabled), button);
                Click(main, button, 1500);
                Form f = Util.YNFrom(name);
                Assert.True(f != null && f.Visible, name);
                f.Close();
                Pump();
            }
        }
    }
}
