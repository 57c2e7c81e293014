using Google.Cloud.Firestore;
using lormeza.Module;
using lormeza.Module2;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lormeza
{
    /// <summary>
    /// Session state and Firestore data calls shared by every form (the sign-in members are in FSMain.Auth.cs).
    /// A project (worksummary) lives at {area}/{gr_cd}/{groups|groups2}/{gr_cd}/worksummary/{id} with the
    /// subcollections goods, work, workday, workcheck, stepw, Report0 and ReportA; staff records at emplogin/{emp_id}.
    /// </summary>
    public static partial class FSMain
    {
        public static FirestoreDb database;
        public static string ExePath = "", exepathbin = "", execelpath = "", pdfpath = "", jsonpath = "";
        public static string Fuserid = "", Fuserid5 = "", Fgr_cd = "", Fproject = "", Fcenterid = "", Fworksummaryid = "";
        public static string FName2 = "", FLogin = "", Femp_div = "", BusiDiv = "1", BusiDiv3 = "1";
        public static bool IsCache;
        public static int dayr;
        public static Color FocusedRow = Color.LightSkyBlue, SelectedRow = Color.LightSteelBlue, HideSelectionRow = Color.Gainsboro;
        public static PictureBox pictureBox1;
        public static QuerySnapshot snapsuper;

        internal static Users Susers = new Users();
        internal static Group Sgroup = new Group();
        internal static aconfig Saconfig = new aconfig();
        internal static Emp Semp = new Emp();

        internal static List<Users> sUsers = new List<Users>();
        internal static List<Worksummary> sWorksummary = new List<Worksummary>();
        internal static List<Worksummary2> sWorksummary2 = new List<Worksummary2>();
        internal static List<Work> sWork = new List<Work>(), sWorkDu = new List<Work>();
        internal static List<WorkDay2> sWorkDay = new List<WorkDay2>(), sWorkDay_ = new List<WorkDay2>();
        internal static List<WorkCheck> sWorkCheck = new List<WorkCheck>(), sWorkCheck_ = new List<WorkCheck>();
        internal static List<Goods> sGoods = new List<Goods>(), sGoodsU = new List<Goods>();
        internal static List<Stepw> sStepw = new List<Stepw>();
        internal static List<Stepw2> sStepw2 = new List<Stepw2>();
        internal static List<Cust> sCust = new List<Cust>();
        internal static List<Emp> sEmp = new List<Emp>(), sEmpH = new List<Emp>();
        internal static List<RptTable> sRptTable = new List<RptTable>();
        internal static List<ReportA> sReportA = new List<ReportA>();

        // ---- session ----

        /// <summary>The area code from the display name "<area>_<1|2>_<name>": the top collection of the user's data.</summary>
        public static string get_areauser() => Fproject;

        /// <summary>The projects of 비상주 (BusiDiv 1) sit under "groups", those of 상주 (BusiDiv 2) under "groups2".</summary>
        public static string get_groupsimg() => BusiDiv == "2" ? "groups2" : "groups";

        /// <summary>Local photo folder of a trade (Util.CreateDir_Business makes Image, Imageto, Imageki).</summary>
        public static string get_workdayimg(string s) =>
            s.Contains("토목") ? "\\Imageto\\" : s.Contains("기계") ? "\\Imageki\\" : "\\Image\\";

        /// <summary>Storage folder suffix of a trade, joined with '^' like the rest of the folder.</summary>
        public static string get_workdayimg2(string s) =>
            s.Contains("토목") ? "^to" : s.Contains("기계") ? "^ki" : "";

        public static string get_dateTime(DateTimePicker dtp) => dtp.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>Opens the store for the login screen and fills it from the shipped seed when it is empty.</summary>
        public static void FirestoreMain_init()
        {
            database = FirestoreDb.Create(FireStoreUpload.ProjectId);
            string seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed", "firestore-seed.json");
            if (database.Collection("config").GetSnapshotAsync().Result.Count > 0 || !File.Exists(seed)) return;
            var docs = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, object>>>(File.ReadAllText(seed));
            foreach (var doc in docs)
                database.Document(doc.Key).SetAsync(doc.Value).Wait();
        }

        // ---- paths ----

        /// <summary>The document at collection/doc/collection/doc/... given as alternating ids.</summary>
        static DocumentReference Doc(params string[] ids)
        {
            DocumentReference d = database.Collection(ids[0]).Document(ids[1]);
            for (int i = 2; i < ids.Length; i += 2)
                d = d.Collection(ids[i]).Document(ids[i + 1]);
            return d;
        }

        /// <summary>A project document: {c1}/{gr_cd}/{c2}/{gr_cd}/{c3}/{worksummaryid}.</summary>
        static DocumentReference WorkSum(string c1, string c2, string c3, string worksummaryid) =>
            Doc(c1, Fgr_cd, c2, Fgr_cd, c3, worksummaryid);

        static DocumentReference WorkSum(string worksummaryid) => WorkSum(get_areauser(), get_groupsimg(), "worksummary", worksummaryid);

        /// <summary>Replaces the list with the documents of the collection that pass keep; returns the count.</summary>
        static async Task<int> Fill<T>(List<T> list, Query query, Func<T, bool> keep = null)
        {
            QuerySnapshot snap = await query.GetSnapshotAsync();
            list.Clear();
            foreach (DocumentSnapshot d in snap.Documents)
            {
                T item = d.ConvertTo<T>();
                if (keep == null || keep(item)) list.Add(item);
            }
            return list.Count;
        }

        /// <summary>A write reports false when it fails (Update_Field_* on a missing document), as the forms check.</summary>
        static async Task<bool> Try(Func<Task> write)
        {
            try
            {
                await write();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // ---- reads ----

        public static async Task<bool> GetAllDocuments_Users(string area, string s)
        {
            await Fill(sUsers, database.Collection(area), u => u.userid != null);
            return true;
        }

        /// <summary>Fills the grid with the area's users of one role (div: leader2, support); column 1 is the email.</summary>
        public static void GetAll_Query_User(string s, DataGridView grid)
        {
            var dt = new DataTable();
            dt.Columns.Add("성명"); dt.Columns.Add("email"); dt.Columns.Add("tel");
            foreach (DocumentSnapshot d in database.Collection(get_areauser()).GetSnapshotAsync().Result)
            {
                Users u = d.ConvertTo<Users>();
                if (u.div == s) dt.Rows.Add(u.name, u.email, u.tel);
            }
            grid.DataSource = dt;
        }

        /// <summary>Loads the supervision texts of doc/{state}/super into snapsuper.</summary>
        public static void GetAll_Query_SuperAll(string state)
        {
            snapsuper = database.Collection("doc").Document(state).Collection("super").GetSnapshotAsync().Result;
        }

        /// <summary>Every project of the group, into sWorksummary and (as 상주 records) sWorksummary2.</summary>
        public static async Task<bool> GetAllDocuments_worksum(string c1, string c2, string c3)
        {
            Query q = database.Collection(c1).Document(Fgr_cd).Collection(c2).Document(Fgr_cd).Collection(c3);
            await Fill(sWorksummary, q);
            await Fill(sWorksummary2, q);
            return true;
        }

        public static Task<bool> Check_Json_worksummary(string coll) => GetAllDocuments_worksum(get_areauser(), get_groupsimg(), coll);

        internal static Worksummary GetworkSum(string id) => sWorksummary.FirstOrDefault(w => w.worksummaryid == id);

        internal static Worksummary2 GetworkSum2(string id) => sWorksummary2.FirstOrDefault(w => w.worksummaryid == id);

        /// <summary>Index of the project in the list the current screen shows (sWorksummary2 for 상주).</summary>
        public static int GetWoroSummaryIndex(string id) => BusiDiv == "2"
            ? sWorksummary2.FindIndex(w => w.worksummaryid == id)
            : sWorksummary.FindIndex(w => w.worksummaryid == id);

        public static Task<int> GetAllDocuments_work(string c1, string c2, string c3, string worksummaryid, string s) =>
            Fill(sWork, WorkSum(c1, c2, c3, worksummaryid).Collection("work"));

        public static Task<int> GetAllDocuments_workExist(string c1, string c2, string c3, string worksummaryid, string s) =>
            GetAllDocuments_work(c1, c2, c3, worksummaryid, s);

        public static async Task<bool> GetAllDocuments_workday(string worksummaryid, string div)
        {
            await Fill(sWorkDay, WorkSum(worksummaryid).Collection("workday"));
            return true;
        }

        public static Task<bool> GetAllDocuments_workdayExists(string worksummaryid, string s) => GetAllDocuments_workday(worksummaryid, s);

        public static async Task<bool> GetAllDocuments_workcheck(string worksummaryid)
        {
            await Fill(sWorkCheck, WorkSum(worksummaryid).Collection("workcheck"));
            return true;
        }

        public static Task<int> GetAllDocuments_stepw(string c1, string c2, string c3, string worksummaryid) =>
            Fill(sStepw, WorkSum(c1, c2, c3, worksummaryid).Collection("stepw"));

        public static Task<int> GetAllDocuments_stepw2(string c1, string c2, string c3, string worksummaryid) =>
            Fill(sStepw2, WorkSum(c1, c2, c3, worksummaryid).Collection("stepw"));

        public static Task<int> GetAllDocuments_goods1(string c1, string c2, string c3, string worksummaryid) =>
            Fill(sGoods, WorkSum(c1, c2, c3, worksummaryid).Collection("goods"));

        /// <summary>The shared goods catalogue goods/{id}.</summary>
        public static Task GetAllDocuments_Goods() => Fill(sGoodsU, database.Collection("goods"));

        public static async Task<bool> GetAllDocuments_Cust()
        {
            await Fill(sCust, Doc(get_areauser(), Fgr_cd, "groups", Fgr_cd).Collection("cust"));
            return true;
        }

        /// <summary>Staff of one project of the group.</summary>
        public static async Task<bool> GetAllDocuments_emp(string worksummaryid, string s)
        {
            await Fill(sEmp, database.Collection("emplogin"), e => e.gr_cd == Fgr_cd && e.worksummaryid == worksummaryid);
            return true;
        }

        /// <summary>Staff of every project of the group (the screens pick the project's rows).</summary>
        public static async Task<bool> GetAllDocuments_emp_all(string worksummaryid, string s)
        {
            await Fill(sEmp, database.Collection("emplogin"), e => e.gr_cd == Fgr_cd);
            return true;
        }

        /// <summary>The staff records a signed-in supervisor (his uid or login id) belongs to.</summary>
        public static async Task<bool> GetAllDocuments_emp2(string userid)
        {
            await Fill(sEmp, database.Collection("emplogin"), e => e.user_id == userid || e.emp_loginid == userid);
            return true;
        }

        /// <summary>Report layouts RptTable/{div}/{div}/{ProgramID}, in ProgramID order.</summary>
        public static async Task<bool> GetAllDocuments_RptTable(string div, string mode)
        {
            await Fill(sRptTable, database.Collection("RptTable").Document(div).Collection(div));
            return true;
        }

        /// <summary>Daily reports of one type (every type when programid is empty) dated dt1..dt2 (yyyyMMdd), into sReportA.</summary>
        static async Task<bool> GetReports(DocumentReference ws, string coll, string programid, string dt1, string dt2)
        {
            await Fill(sReportA, ws.Collection(coll), r => (programid.Length == 0 || r.programid == programid)
                && string.CompareOrdinal(r.dt, dt1) >= 0 && string.CompareOrdinal(r.dt, dt2) <= 0);
            return true;
        }

        public static Task<bool> GetAllDocuments_Report0(string worksummaryid, string programid, string dt1, string dt2) =>
            GetReports(WorkSum(get_areauser(), "groups", "worksummary", worksummaryid), "Report0", programid, dt1, dt2);

        public static Task<bool> GetAllDocuments_ReportA(string worksummaryid, string programid, string dt1, string dt2) =>
            GetReports(WorkSum(worksummaryid), "ReportA", programid, dt1, dt2);

        public static Task<bool> GetAllDocuments_ReportA_all(string worksummaryid, string dt1, string dt2) =>
            GetReports(WorkSum(worksummaryid), "ReportA", "", dt1, dt2);

        // ---- writes ----

        public static Task<bool> Add_Document_with_CustomID(string c1, string d1, Dictionary<string, object> data) =>
            Try(() => Doc(c1, d1).SetAsync(data));

        public static Task<bool> Add_Document_with_CustomID_2(string c1, string d1, string c2, string d2, Dictionary<string, object> data) =>
            Try(() => Doc(c1, d1, c2, d2).SetAsync(data));

        public static Task<bool> Add_Document_with_CustomID_3(string c1, string d1, string c2, string d2, string c3, string d3, Dictionary<string, object> data) =>
            Try(() => Doc(c1, d1, c2, d2, c3, d3).SetAsync(data));

        public static Task<bool> Add_Document_with_CustomID_4(string c1, string d1, string c2, string d2, string c3, string d3, string c4, string d4, Dictionary<string, object> data) =>
            Try(() => Doc(c1, d1, c2, d2, c3, d3, c4, d4).SetAsync(data));

        public static Task<bool> Update_Field_1(string c1, string d1, Dictionary<string, object> data) =>
            Try(() => Doc(c1, d1).UpdateAsync(data));

        public static Task<bool> Update_Field_2(string c1, string d1, string c2, string d2, Dictionary<string, object> data) =>
            Try(() => Doc(c1, d1, c2, d2).UpdateAsync(data));

        public static Task<bool> Update_Field_3(string c1, string d1, string c2, string d2, string c3, string d3, Dictionary<string, object> data) =>
            Try(() => Doc(c1, d1, c2, d2, c3, d3).UpdateAsync(data));

        public static Task<bool> Update_Field_4(string c1, string d1, string c2, string d2, string c3, string d3, string c4, string d4, Dictionary<string, object> data) =>
            Try(() => Doc(c1, d1, c2, d2, c3, d3, c4, d4).UpdateAsync(data));

        public static Task<bool> Del_Document_with_CustomID_2(string c1, string d1, string c2, string d2) =>
            Try(() => Doc(c1, d1, c2, d2).DeleteAsync());

        public static Task<bool> Del_Document_with_CustomID_3(string c1, string d1, string c2, string d2, string c3, string d3) =>
            Try(() => Doc(c1, d1, c2, d2, c3, d3).DeleteAsync());

        public static Task<bool> Del_Document_with_CustomID_4(string c1, string d1, string c2, string d2, string c3, string d3, string c4, string d4) =>
            Try(() => Doc(c1, d1, c2, d2, c3, d3, c4, d4).DeleteAsync());

        /// <summary>Deletes a 비상주 project with all its records and staff, and drops it from the list.</summary>
        public static async Task<bool> Del_Worksummary(string id, string s, bool b)
        {
            bool ok = await DeleteProject(id);
            sWorksummary.RemoveAll(w => w.worksummaryid == id);
            return ok;
        }

        /// <summary>Deletes a 상주 project with all its records and staff, and drops it from the list.</summary>
        public static async Task<bool> Del_Worksummary2(string id, string s, bool b)
        {
            bool ok = await DeleteProject(id);
            sWorksummary2.RemoveAll(w => w.worksummaryid == id);
            return ok;
        }

        static Task<bool> DeleteProject(string id) => Try(async () =>
        {
            DocumentReference ws = WorkSum(id);
            foreach (string sub in new[] { "goods", "work", "workday", "workcheck", "stepw", "Report0", "ReportA" })
                foreach (DocumentSnapshot d in await ws.Collection(sub).GetSnapshotAsync())
                    await d.Reference.DeleteAsync();
            foreach (DocumentSnapshot d in await database.Collection("emplogin").GetSnapshotAsync())
            {
                Emp e = d.ConvertTo<Emp>();
                if (e.worksummaryid == id && e.gr_cd == Fgr_cd) await d.Reference.DeleteAsync();
            }
            await ws.DeleteAsync();
        });

        /// <summary>Copies a document to another id and deletes the original.</summary>
        public static void moveFirestoreDocument(DocumentReference from, DocumentReference to)
        {
            DocumentSnapshot snap = from.GetSnapshotAsync().Result;
            if (!snap.Exists) return;
            to.SetAsync(snap.ToDictionary()).Wait();
            from.DeleteAsync().Wait();
        }

        /// <summary>Shows a stored photo enlarged in its own window.</summary>
        public static void Load_Image(string path)
        {
            using (var f = new Form { Text = Path.GetFileName(path), Size = new Size(900, 700), StartPosition = FormStartPosition.CenterParent })
            using (var img = Image.FromStream(new MemoryStream(File.ReadAllBytes(path))))
            {
                f.Controls.Add(new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Image = img });
                f.ShowDialog();
            }
        }
    }
}
