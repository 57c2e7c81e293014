using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Google.Cloud.Firestore;
using lormeza.ExcelClass;
using lormeza.Module;
using lormeza.Module2;
using NPOI.XSSF.UserModel;
using Xunit;

namespace lormeza.Tests
{
    // Reports (J40, J45, J51, J57, J61-J67): records stored through FSMain, reports made by ExcelSpire / ExcelSpire2
    // with the settings their screens give, files read back with NPOI and pdfinfo.
    [Collection("FSMain")]
    public class ReportTests : IDisposable
    {
        const string Ws = "20240101_090000", Biz = "테스트현장";
        readonly string dir, outDir;

        public ReportTests()
        {
            dir = Path.Combine(Path.GetTempPath(), "lormeza-rpt-" + Guid.NewGuid().ToString("N")) + "/";
            outDir = dir + "out";
            Directory.CreateDirectory(outDir);
            Environment.SetEnvironmentVariable("LORMEZA_STUB_DATA", dir + "stubdata");
            string app = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../001_lormeza/"));
            foreach (string t in new[] { "ReadExcel", "ReadExcel2" })
            {
                Directory.CreateDirectory(dir + t);
                foreach (string f in Directory.GetFiles(app + t))
                    File.Copy(f, Path.Combine(dir + t, Path.GetFileName(f)));
            }
            FSMain.ExePath = dir;
            FSMain.database = FirestoreDb.Create("lormeza");
            FSMain.Fproject = "t01";
            FSMain.Fgr_cd = "gr1";
            FSMain.BusiDiv = "1";
            FSMain.Susers = new Users { name = "김건축" };
        }

        public void Dispose() => Directory.Delete(dir, true);

        /// <summary>Every text field of T empty (the generators read them all), then the given name/value pairs.</summary>
        static Dictionary<string, object> Rec<T>(params string[] kv)
        {
            var d = typeof(T).GetProperties().Where(p => p.PropertyType == typeof(string)).ToDictionary(p => p.Name, p => (object)"");
            for (int i = 0; i < kv.Length; i += 2)
                d[kv[i]] = kv[i + 1];
            return d;
        }

        void Project(string grp, params string[] kv) => FSMain.Add_Document_with_CustomID_3("t01", "gr1", grp, "gr1", "worksummary", Ws,
            Rec<Worksummary>(new[] { "worksummaryid", Ws, "w01_business_name", Biz, "w01_business_name_full", "테스트 신축공사", "w17_start_day", "2024-01-01", "w33_desc", "1" }.Concat(kv).ToArray())).Wait();

        static void Emp(string id, string div, string name, string begin, string end) => FSMain.Add_Document_with_CustomID("emplogin", id,
            Rec<Emp>("emp_id", id, "emp_div", div, "emp_name", name, "begin_dt", begin, "end_dt", end, "emp_email", id + "@t.kr", "gr_cd", "gr1", "worksummaryid", Ws)).Wait();

        void Under(string grp, string coll, string id, Dictionary<string, object> data) =>
            FSMain.Add_Document_with_CustomID_4("t01", "gr1", grp, "gr1", "worksummary", Ws, coll, id, data).Wait();

        void Work(string day, string kong, params string[] kv) => Under("groups", "work", day + "_" + kong + "_1동",
            Rec<Work>(new[] { "workid", day + "_" + kong + "_1동", "kong", kong, "kong_key", day, "fullkey", day + "_" + kong + "_1동", "filename1", "1동", "floor", "지상1층" }.Concat(kv).ToArray()));

        /// <summary>The 비상주 report screen (FormSelReport) after its load: project, work items, staff and parties.</summary>
        ExcelSpire Report1(string pdf, string title, bool texts = true)
        {
            FSMain.GetAllDocuments_worksum("t01", "groups", "worksummary").Wait();
            FSMain.GetAllDocuments_work("t01", "groups", "worksummary", Ws, "").Wait();
            FSMain.GetAllDocuments_emp(Ws, "").Wait();
            FSMain.GetAllDocuments_Cust().Wait();
            FSMain.GetAllDocuments_stepw("t01", "groups", "worksummary", Ws).Wait();
            if (texts)
                FSMain.Add_Document_with_CustomID_2("doc", "nonstate", "super", "가설공사_001",
                    Rec<Super>("super_code1", "가설공사", "super_code2", "001", "super_code4", "규준틀", "super_code5", "규준틀 위치 확인")).Wait();
            FSMain.GetAll_Query_SuperAll("nonstate");
            return new ExcelSpire
            {
                ReportDir = "", OUTEXCEL = true, business_name = Biz, business_name_full = Biz, DongName = "1동", DongName2 = "1동",
                worksum = FSMain.sWorksummary[0], SaveFolder = outDir, SavePath = outDir, pdfshow = false, ShowExcel = false,
                selectedRowHandles = Enumerable.Range(0, FSMain.sWork.Count).ToArray(), Title = title, pgid = "1", pdf__ = pdf,
            };
        }

        /// <summary>The 상주 report screen (FormSelReport2) after its load.</summary>
        ExcelSpire2 Report2(string pdf, string title)
        {
            FSMain.BusiDiv = "2";
            FSMain.GetAllDocuments_worksum("t01", "groups2", "worksummary").Wait();
            FSMain.GetAllDocuments_workday(Ws, "").Wait();
            FSMain.GetAllDocuments_emp(Ws, "").Wait();
            FSMain.GetAllDocuments_stepw2("t01", "groups2", "worksummary", Ws).Wait();
            FSMain.GetAll_Query_SuperAll("state");
            var x = new ExcelSpire2
            {
                ReportDir = "", OUTEXCEL = true, business_name = Biz, business_name_full = Biz, DongName = "1동", DongName2 = "1동",
                worksum = FSMain.sWorksummary2[0], SaveFolder = outDir, SavePath = outDir, pdfshow = false, ShowExcel = false, worksummaryid = Ws,
                selectedRowHandles = Enumerable.Range(0, FSMain.sWorkDay.Count).ToArray(), Title = title, pgid = "1", pdf__ = pdf, FDT1 = "20240101", FDT2 = "20241231",
            };
            x.init_emp("");
            return x;
        }

        /// <summary>Runs the action, closing each message box it shows; gives the boxes' texts.</summary>
        static List<string> Answering(Action action)
        {
            var texts = new List<string>();
            using (var t = new System.Windows.Forms.Timer { Interval = 100 })
            {
                t.Tick += (o, e) =>
                {
                    foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        texts.Add(string.Join("|", f.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                        f.Close();
                    }
                };
                t.Start();
                action();
            }
            return texts;
        }

        /// <summary>The screen's message loop for the async void generators: runs their continuations on this thread until they end.</summary>
        sealed class Loop : System.Threading.SynchronizationContext
        {
            readonly System.Collections.Concurrent.BlockingCollection<Action> queue = new System.Collections.Concurrent.BlockingCollection<Action>();
            int running;

            public override void Post(System.Threading.SendOrPostCallback d, object state) => queue.Add(() => d(state));
            public override void OperationStarted() => System.Threading.Interlocked.Increment(ref running);
            public override void OperationCompleted() => queue.Add(() => running--);

            public static void Run(Action start)
            {
                var loop = new Loop();
                SetSynchronizationContext(loop);
                try
                {
                    start();
                    while (loop.running > 0)
                        loop.queue.Take()();
                }
                finally
                {
                    SetSynchronizationContext(null);
                }
            }
        }

        static int Pages(string pdf)
        {
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdfinfo", "\"" + pdf + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string info = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return int.Parse(info.Split('\n').First(l => l.StartsWith("Pages:")).Substring(6).Trim());
        }

        static XSSFWorkbook Xlsx(string file)
        {
            using (var fs = File.OpenRead(file))
                return new XSSFWorkbook(fs);
        }

        static string Cell(XSSFWorkbook b, string sheet, int row, int col) => b.GetSheet(sheet).GetRow(row - 1).GetCell(col - 1).StringCellValue;

        static string Text(XSSFWorkbook b, string sheet, int row, int col) => b.GetSheet(sheet).GetRow(row - 1)?.GetCell(col - 1)?.StringCellValue ?? "";

        // J61 (비상주): 공사감리기록대장 lists one row per day of work with the project header.
        [Fact]
        public void DailyRecordRegisterListsEachDayOfWork()
        {
            Project("groups");
            Work("20240105", "가설공사", "filename2", "규준틀 설치 확인", "work_desc", "기준점 확인");
            Work("20240106", "토공사", "filename2", "터파기 확인", "work_desc", "굴착 깊이 확인");
            ExcelSpire x = Report1("EXCEL", "03C_공사감리기록대장");
            x.fmReportA_DayList("03C_공사감리기록대장", 1);

            XSSFWorkbook b = Xlsx(outDir + "/" + Biz + "_1동_03C_공사감리기록대장.xlsx");
            Assert.Equal("테스트 신축공사", Cell(b, "03C_공사감리기록대장_1", 2, 2));
            Assert.Equal("2024.01.05", Cell(b, "03C_공사감리기록대장_1", 11, 1));
            Assert.Equal("굴착 깊이 확인", Cell(b, "03C_공사감리기록대장_1", 12, 6));
        }

        // J57 (비상주, from FormReportA): the register's Excel lists the day records of its type in the project's Report folder.
        [Fact]
        public void RegisterExcelListsTheRecords()
        {
            Project("groups");
            Under("groups", "ReportA", "20240105100000_Rpt03E", Rec<ReportA>("programid", "Rpt03E", "dt", "20240105", "fullkey", "20240105100000_Rpt03E",
                "field1", "20240105", "field2", "기초 철근 검측", "field3", "적합", "field4", "김감리"));
            FSMain.GetAllDocuments_worksum("t01", "groups", "worksummary").Wait();
            FSMain.GetAllDocuments_ReportA(Ws, "Rpt03E", "20240101", "20241231").Wait();
            var x = new ExcelSpire
            {
                ProgramID = "03E", Title = "03E_검측요청서처리대장", Title2 = "일자,내용,비고,확인", FieldNM = "list2", FieldNMVal = new[] { "일자", "내용", "비고", "확인" },
                div3Val = new[] { "1", "2", "3", "4" }, worksum = FSMain.sWorksummary[0], business_name = Biz, pdf__ = "EXCEL", ShowExcel = false,
            };
            x.fmReport0List(x.Title);

            XSSFWorkbook b = Xlsx(dir + Biz + "/Report/03E_검측요청서처리대장/03E_검측요청서처리대장대장.xlsx");
            Assert.Equal("기초 철근 검측", Cell(b, "03E_검측요청서처리대장_1", 6, 2));
            Assert.Null(b.GetSheet("03E_검측요청서처리대장"));
        }

        // J57 (PDF, from FormReportA): a register longer than one page prints every page, 비상주 (23 records a page) and
        // 상주 (24 a page).
        [Fact]
        public void RegisterPdfPrintsEveryPage()
        {
            const string title = "03E_검측요청서처리대장";
            var fields = new[] { "일자", "내용", "비고", "확인" };
            void Records(string grp)
            {
                Project(grp);
                for (int i = 0; i < 25; i++)
                    Under(grp, "ReportA", $"202401051000{i:00}_Rpt03E", Rec<ReportA>("programid", "Rpt03E", "dt", "20240105", "fullkey", $"202401051000{i:00}_Rpt03E", "field2", "검측 " + i));
                FSMain.GetAllDocuments_worksum("t01", grp, "worksummary").Wait();
                FSMain.GetAllDocuments_ReportA(Ws, "Rpt03E", "20240101", "20241231").Wait();
            }
            Records("groups");
            new ExcelSpire { Title = title, FieldNMVal = fields, worksum = FSMain.sWorksummary[0], business_name = Biz, pdf__ = "PDF", SaveFolder = outDir + "/1" }.fmReport0List_PDF(title);
            FSMain.BusiDiv = "2";
            Records("groups2");
            new ExcelSpire2 { Title = title, FieldNMVal = fields, div3Val = new[] { "1", "2", "3", "4" }, worksum = FSMain.sWorksummary2[0], business_name = Biz, pdf__ = "PDF", SaveFolder = outDir + "/2" }.fmReportAList_PDF(title);

            Assert.Equal(2, Pages(outDir + "/1/" + Biz + "_" + title + ".pdf"));
            Assert.Equal(2, Pages(outDir + "/2/" + Biz + "_" + title + ".pdf"));
        }

        // J62 (비상주, PDF): 공사감리일지 makes one page per day of work and merges them, also while no checklist
        // texts are stored for the answers.
        [Fact]
        public void DailyLogPdfHasOnePagePerDay()
        {
            Project("groups");
            Emp("e1", "건축감리원", "김감리", "20240101", "20241231");
            Work("20240105", "가설공사", "work_desc", "기준점 확인", "filename3", "1");
            Work("20240106", "토공사", "work_desc", "굴착 깊이 확인");
            ExcelSpire x = Report1("PDF", "공사감리일지", false);
            x.fmInsWork_kong_check_day("03C_공사감리일지");

            Assert.Equal(2, Pages(outDir + "/" + Biz + "_1동_03C_공사감리일지.PDF"));
        }

        // J63 (비상주): 공종별체크리스트 lists the work items and ticks each item's answers on its trade sheet.
        [Fact]
        public void TradeChecklistTicksTheAnswers()
        {
            Project("groups");
            Emp("e1", "총괄감리자", "박총괄", "20240101", "20241231");
            Emp("e2", "7.현장대리인", "이대리", "20240101", "20241231");
            Under("groups", "stepw", "1동_2공사단계1차", Rec<Stepw>("stepwid", "1동_2공사단계1차", "kong_key", "1동_2공사단계1차", "filename1", "1동",
                "filenameUri1", "2024-01-01", "filenameUri2", "2024-03-31"));
            Work("20240105", "가설공사", "filename3", "2,1,N2", "work_desc", "기준점 확인");
            ExcelSpire x = Report1("EXCEL", "공종별체크리스트");
            Assert.Empty(Answering(() => x.fmInsWork_kong_check("03C_공종별_비상주공사감리체크리스트")));

            XSSFWorkbook b = Xlsx(outDir + "/" + Biz + "_1동_03C_공종별_비상주공사감리체크리스트.xlsx");
            Assert.Equal("박총괄", Cell(b, "총괄표", 16, 3));
            Assert.Equal("가설공사", Cell(b, "리스트", 6, 4));
            Assert.Equal("v", Cell(b, "20240105_가설공사_1동", 6, 5));
            Assert.Equal("v", Cell(b, "20240105_가설공사_1동", 7, 6));
        }

        // J63: without a 총괄감리자 and with a stage lacking its dates the generator says so and stops.
        [Fact]
        public void TradeChecklistReportsMissingStaffAndStageDates()
        {
            Project("groups");
            Under("groups", "stepw", "1동_2공사단계1차", Rec<Stepw>("stepwid", "1동_2공사단계1차", "kong_key", "1동_2공사단계1차", "filename1", "1동"));
            Work("20240105", "가설공사");
            ExcelSpire x = Report1("EXCEL", "공종별체크리스트");
            List<string> said = Answering(() => x.fmInsWork_kong_check("03C_공종별_비상주공사감리체크리스트"));

            Assert.Contains(said, t => t.Contains("사업개요에서 총괄감리자의"));
            Assert.Contains(said, t => t.Contains("사업개요에서 시공자의"));
            Assert.Contains(said, t => t.Contains("단계별감리에서 1동_2공사단계1차 일자를 체크 바랍니다."));
            Assert.Null(Xlsx(outDir + "/" + Biz + "_1동_03C_공종별_비상주공사감리체크리스트.xlsx").GetSheet("리스트").GetRow(5));
        }

        // J64 (비상주): 공사감리사진대장 lists the work items and gives each its photo sheet with the photos.
        [Fact]
        public void PhotoRegisterPlacesTheWorkPhotos()
        {
            Project("groups");
            Work("20240105", "가설공사", "filename", "배치도", "work_desc", "기준점 확인");
            // The Image folder that 사진선택 (J50) and 사진동기화 (J58) fill.
            Directory.CreateDirectory(dir + Biz + "/Image");
            using (var bmp = new System.Drawing.Bitmap(64, 48))
                bmp.Save(dir + Biz + "/Image/20240105_가설공사_1동_1.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
            ExcelSpire x = Report1("EXCEL", "공사감리사진대장");
            x.fmInsWork_photo_day("03C_공사감리사진대장");

            XSSFWorkbook b = Xlsx(outDir + "/" + Biz + "_1동_03C_공사감리사진대장.xlsx");
            Assert.Equal("배치도", Cell(b, "공사감리사진대장", 4, 3));
            Assert.Equal("테스트 신축공사", Cell(b, "20240105_가설공사_1동", 2, 3));
            Assert.Single(b.GetAllPictures());
            Assert.Null(b.GetSheet("현장사진"));
        }

        // J65 (비상주): KS자재현황 lists the project's materials.
        [Fact]
        public void MaterialsListShowsTheStoredGoods()
        {
            Project("groups");
            Under("groups", "goods", "20240105_100000", Rec<Goods>("goods_nm", "레미콘", "goods_kyu", "25-24-150", "goods_qty", "120"));
            ExcelSpire x = Report1("EXCEL", "KS자재현황");
            FSMain.GetAllDocuments_goods1("t01", "groups", "worksummary", Ws).Wait();
            x.fmInsGoods_List("KS자재및국토교통부장관인정자재사용총괄표_");

            XSSFWorkbook b = Xlsx(outDir + "/" + Biz + "_1동_KS자재및국토교통부장관인정자재사용총괄표_.xlsx");
            Assert.Equal("레미콘", Cell(b, "자재", 4, 2));
            Assert.Equal("120", Cell(b, "자재", 4, 4));
        }

        // J51 (비상주): 단일공종생성 puts the item's log, checklist and photo sheet in one workbook; an answer with
        // no stored checklist text shows none.
        [Fact]
        public void SingleWorkItemReportHasLogChecklistAndPhotos()
        {
            Project("groups");
            Work("20240105", "가설공사", "filename3", "1,2", "work_desc", "기준점 확인");
            ExcelSpire x = Report1("EXCEL", "단일공종");
            x.workid__ = "20240105_가설공사_1동";
            x.work = FSMain.sWork[0];
            x.fmInsWork_single(x.work, "20240105_가설공사_1동");

            XSSFWorkbook b = Xlsx(outDir + "/" + Biz + "_1동_20240105_가설공사_1동.xlsx");
            Assert.Equal("기준점 확인", Cell(b, "2024-01-05", 28, 1));
            Assert.Equal("규준틀 위치 확인", Cell(b, "2024-01-05", 10, 5));
            Assert.Equal("", Text(b, "2024-01-05", 11, 5));
            Assert.Equal("v", Cell(b, "20240105_가설공사_1동_체크리스트", 6, 5));
            Assert.Equal("가설공사", Cell(b, "20240105_가설공사_1동_현장사진", 3, 3));
        }

        // J51: of two items on one day, the first's single-trade report shows its own checklist and photo sheet.
        [Fact]
        public void SingleWorkItemReportOfASharedDayShowsThatItem()
        {
            Project("groups");
            Work("20240105", "가설공사", "filename3", "1");
            Work("20240105", "토공사", "filename3", "2");
            ExcelSpire x = Report1("EXCEL", "단일공종");
            x.workid__ = "20240105_가설공사_1동";
            x.work = FSMain.sWork[0];
            x.fmInsWork_single(x.work, x.workid__);

            XSSFWorkbook b = Xlsx(outDir + "/" + Biz + "_1동_20240105_가설공사_1동.xlsx");
            Assert.Equal("가설공사", Cell(b, "20240105_가설공사_1동_체크리스트", 2, 3));
            Assert.Equal("가설공사", Cell(b, "20240105_가설공사_1동_현장사진", 3, 3));
        }

        // J45 (상주, PDF): 단계별 체크리스트 prints the stage register and one page per stage.
        [Fact]
        public void StageChecklistPdfHasRegisterAndStagePages()
        {
            FSMain.BusiDiv = "2";
            Project("groups2");
            foreach (string k in new[] { "1동_1공사전단계", "1동_2공사단계1차" })
                Under("groups2", "stepw", k, Rec<Stepw2>("stepwid", k, "kong_key", k, "fullkey", k, "filename1", "1동", "filenameUri1", "2024-01-01", "filenameUri2", "2024-01-31"));
            ExcelSpire2 x = Report2("PDF", "단계별체크리스트");
            Loop.Run(() => x.fmInsStepw_checkList("1동_1공사전단계"));

            Assert.Equal(3, Pages(outDir + "/" + Biz + "_1동_1동_1공사전단계.PDF"));
        }

        // J45 (비상주): the stage register shows the checklist text of each answer that has one, and none for the rest.
        [Fact]
        public void StageRegisterShowsOnlyTheAnswersChecklistTexts()
        {
            Project("groups");
            Under("groups", "stepw", "1동_1공사전단계", Rec<Stepw>("stepwid", "1동_1공사전단계", "kong_key", "1동_1공사전단계", "fullkey", "1동_1공사전단계",
                "kong", "1공사전단계", "filename1", "1동", "filename3", "1,N2", "filenameUri1", "2024-01-01", "filenameUri2", "2024-01-31"));
            FSMain.Add_Document_with_CustomID_2("doc", "nonstate", "super", "공사전단계_001",
                Rec<Super>("super_code1", "공사전단계", "super_code2", "001", "super_code5", "설계도서 검토")).Wait();
            ExcelSpire x = Report1("EXCEL", "단계별_비상주공사감리체크리스트");
            x.worksummaryid = Ws;
            Loop.Run(() => x.fmInsStepw_checkList("단계별_비상주공사감리체크리스트", "1동", "1동"));

            XSSFWorkbook b = Xlsx(outDir + "/" + Biz + "_1동_단계별_비상주공사감리체크리스트.xlsx");
            Assert.Equal("설계도서 검토\n", Cell(b, "단계별감리체크리스트대장", 7, 5));
        }

        // J63 (상주): with no checklist texts stored yet, 공종별체크리스트 still lists each trade check.
        [Fact]
        public void ResidentTradeChecklistWithoutStoredTextsListsTheChecks()
        {
            FSMain.BusiDiv = "2";
            Project("groups2");
            Under("groups2", "workcheck", "20240105_가설공사", Rec<WorkCheck>("workid", "20240105_가설공사", "kong", "가설공사", "kong_key", "20240105_가설공사",
                "fullkey", "20240105_가설공사", "filename1", "1동", "filename3", "1", "filename7", "건축"));
            FSMain.GetAllDocuments_workcheck(Ws).Wait();
            ExcelSpire2 x = Report2("EXCEL", "공종별체크리스트");
            x.fmInsWork_kong_check("03C_공종별체크리스트");

            XSSFWorkbook b = Xlsx(outDir + "/" + Biz + "_1동_03C_공종별체크리스트.xlsx");
            Assert.Equal("가설공사", Cell(b, "공종별 감리 체크리스트 대장_1", 6, 4));
            Assert.Equal("", Text(b, "공종별 감리 체크리스트 대장_1", 6, 6));
        }

        // J66 (상주): 출근상황부 writes each supervisor's start and end times on the day's row of the month sheet.
        [Fact]
        public void AttendanceBookShowsTheDayTimes()
        {
            FSMain.BusiDiv = "2";
            Project("groups2");
            Emp("e1", "건축감리원", "김감리", "20240101", "20241231");
            Under("groups2", "workday", "20240105", Rec<WorkDay2>("workid", "20240105", "kong_key", "20240105", "filename1", "1동",
                "paper_name", "1,김감리,08:30,17:30@2,,,@3,,,@4,,,"));
            ExcelSpire2 x = Report2("EXCEL", "감리업무출근상황부");
            x.Title = "03B_감리업무출근상황부";
            foreach (var (trade, tag) in new[] { ("토목", 1), ("기계", 2), ("조경", 3), ("건축", 0) })
                Assert.True(x.fmReportA_ChulList(trade, tag));

            XSSFWorkbook b = Xlsx(outDir + "/" + Biz + "_1동_건축_03B_감리업무출근상황부.xlsx");
            Assert.Equal("김감리", Cell(b, "202401", 17, 3));
            Assert.Equal("08:30", Cell(b, "202401", 17, 4));
            Assert.Equal("17:30", Cell(b, "202401", 18, 4));
        }

        // J67 (비상주, PDF): 완료보고서 prints each checked register into its report folder (here 01A, three pages).
        [Fact]
        public void FinishReportPrintsTheCheckedRegisters()
        {
            Project("groups");
            foreach (var (id, title) in new[] { ("01", "01_착수단계"), ("01A", "01A_사업개요및감리개요") })
                FSMain.Add_Document_with_CustomID_2("RptTable", "list", "list", id, Rec<RptTable>("ProgramID", id, "Title", title)).Wait();
            FSMain.GetAllDocuments_RptTable("list", "all").Wait();
            ExcelSpire x = Report1("PDF", "완료보고서");
            x.selectedRowHandlesFin = new[] { FSMain.sRptTable.FindIndex(r => r.ProgramID == "01A") };
            try
            {
                Loop.Run(() => x.fmReportA_FinishList("완료보고서", 1));
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // Its last step opens the folder with the desktop's file manager; Mono finds none here.
            }

            Assert.Equal(3, Pages(outDir + "/01_착수단계/" + Biz + "_1동_01A_사업개요및감리개요.PDF"));
        }

        // J40: the 감리착안사항 and 비상주체크리스트 sheets become doc/nonstate/paper and doc/nonstate/super records.
        [Fact]
        public void ChecklistImportCreatesTheRecords()
        {
            var book = new XSSFWorkbook();
            foreach (string name in new[] { "감리착안사항", "비상주체크리스트" })
            {
                var row = book.CreateSheet(name).CreateRow(1);
                row.CreateCell(0).SetCellValue("가설공사");
                row.CreateCell(1).SetCellValue(1);
                row.CreateCell(2).SetCellValue("공사전단계");
                row.CreateCell(3).SetCellValue("규준틀");
                row.CreateCell(4).SetCellValue("규준틀 위치 확인");
            }
            using (var f = File.Create(dir + "import.xlsx"))
                book.Write(f);
            var x = new ExcelSpire2();
            x.FormExcel_Import2(dir + "import.xlsx", "감리착안사항", "1", "1").Wait();
            x.FormExcel_Import1(dir + "import.xlsx", "비상주체크리스트", "1", "1").Wait();

            DocumentSnapshot paper = FSMain.database.Collection("doc").Document("nonstate").Collection("paper").Document("가설공사_001").GetSnapshotAsync().Result;
            DocumentSnapshot super = FSMain.database.Collection("doc").Document("nonstate").Collection("super").Document("가설공사_001").GetSnapshotAsync().Result;
            Assert.True(paper.Exists);
            Assert.Equal("규준틀 위치 확인", super.ConvertTo<Super>().super_code5);
        }
    }
}
