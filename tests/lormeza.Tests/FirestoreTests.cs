using Google.Cloud.Firestore;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace lormeza.Tests
{
    /// <summary>FSMain's data calls as the forms make them, over a fresh store folder.</summary>
    [Collection("FSMain")]
    public class FirestoreTests : IDisposable
    {
        readonly string data = Path.Combine(Path.GetTempPath(), "lormeza-fs-" + Guid.NewGuid().ToString("N"));

        public FirestoreTests()
        {
            Environment.SetEnvironmentVariable("LORMEZA_STUB_DATA", data);
            FSMain.database = FirestoreDb.Create("test");
            FSMain.Fproject = "seo02";
            FSMain.Fgr_cd = "grp0000000001";
            FSMain.BusiDiv = "1";
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("LORMEZA_STUB_DATA", null);
            if (Directory.Exists(data)) Directory.Delete(data, true);
        }

        static Task<bool> AddProject(string id, string name) =>
            FSMain.Add_Document_with_CustomID_3(FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(), FSMain.Fgr_cd,
                "worksummary", id, new Dictionary<string, object> { { "worksummaryid", id }, { "gr_cd", FSMain.Fgr_cd }, { "w01_business_name", name } });

        static Task<bool> AddRecord(string coll, string ws, string key, Dictionary<string, object> data) =>
            FSMain.Add_Document_with_CustomID_4(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "worksummary", ws, coll, key, data);

        [Fact]
        public async Task ProjectAddedLikeFormWorkSummaryIsListedAndUpdated()
        {
            Assert.True(await AddProject("20240101120000", "사옥신축"));
            Assert.True(await FSMain.GetAllDocuments_worksum(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary"));
            Assert.Equal("사옥신축", FSMain.GetworkSum("20240101120000").w01_business_name);

            Assert.True(await FSMain.Update_Field_3(FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(), FSMain.Fgr_cd, "worksummary",
                "20240101120000", new Dictionary<string, object> { { "w01_business_name", "사옥증축" } }));
            await FSMain.Check_Json_worksummary("worksummary");
            Assert.Equal("사옥증축", FSMain.sWorksummary[FSMain.GetWoroSummaryIndex("20240101120000")].w01_business_name);
            Assert.Equal(FSMain.Fgr_cd, FSMain.GetworkSum("20240101120000").gr_cd);
        }

        [Fact]
        public async Task UpdatingAMissingDocumentFails()
        {
            Assert.False(await FSMain.Update_Field_3(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "worksummary",
                "none", new Dictionary<string, object> { { "w01_business_name", "x" } }));
        }

        [Theory]
        [InlineData("work", "work_desc")]
        [InlineData("stepw", "stepw_desc")]
        [InlineData("goods", "goods_nm")]
        [InlineData("ReportA", "field4")]
        public async Task ProjectRecordsRoundTrip(string coll, string field)
        {
            Func<Task<int>> get = () => coll == "work" ? FSMain.GetAllDocuments_work(FSMain.get_areauser(), "groups", "worksummary", "ws1", "")
                : coll == "stepw" ? FSMain.GetAllDocuments_stepw(FSMain.get_areauser(), "groups", "worksummary", "ws1")
                : coll == "goods" ? FSMain.GetAllDocuments_goods1(FSMain.get_areauser(), "groups", "worksummary", "ws1")
                : FSMain.GetAllDocuments_ReportA("ws1", "Rpt01", "20240101", "20240131").ContinueWith(t => FSMain.sReportA.Count);
            Func<string> read = () => coll == "work" ? FSMain.sWork[0].work_desc : coll == "stepw" ? FSMain.sStepw[0].stepw_desc
                : coll == "goods" ? FSMain.sGoods[0].goods_nm : FSMain.sReportA[0].field4;

            Assert.True(await AddRecord(coll, "ws1", "k1", new Dictionary<string, object> { { "fullkey", "k1" }, { "programid", "Rpt01" }, { "dt", "20240105" }, { field, "철근 배근" } }));
            Assert.Equal(1, await get());
            Assert.Equal("철근 배근", read());

            Assert.True(await FSMain.Update_Field_4(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "worksummary", "ws1", coll, "k1",
                new Dictionary<string, object> { { field, "거푸집" } }));
            await get();
            Assert.Equal("거푸집", read());

            Assert.True(await FSMain.Del_Document_with_CustomID_4(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "worksummary", "ws1", coll, "k1"));
            Assert.Equal(0, await get());
        }

        [Fact]
        public async Task ReportsAreReadForTheirTypeAndDateRange()
        {
            foreach (var (key, pid, dt) in new[] { ("a", "Rpt01", "20240105"), ("b", "Rpt02", "20240105"), ("c", "Rpt01", "20240201") })
                await AddRecord("ReportA", "ws1", key, new Dictionary<string, object> { { "fullkey", key }, { "programid", pid }, { "dt", dt } });
            await FSMain.GetAllDocuments_ReportA("ws1", "Rpt01", "20240101", "20240131");
            Assert.Equal(new[] { "a" }, FSMain.sReportA.Select(r => r.fullkey));
            await FSMain.GetAllDocuments_ReportA_all("ws1", "20240101", "20240131");
            Assert.Equal(new[] { "a", "b" }, FSMain.sReportA.Select(r => r.fullkey));
        }

        [Fact]
        public async Task CustomersAndReportLayoutsRoundTrip()
        {
            Assert.True(await FSMain.Add_Document_with_CustomID_3(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "cust", "c1",
                new Dictionary<string, object> { { "cust_cd", "c1" }, { "cust_nm", "대한건설" } }));
            Assert.True(await FSMain.Update_Field_3(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "cust", "c1",
                new Dictionary<string, object> { { "cust_nm", "민국건설" } }));
            Assert.True(await FSMain.GetAllDocuments_Cust());
            Assert.Equal("민국건설", FSMain.sCust.Single().cust_nm);
            Assert.True(await FSMain.Del_Document_with_CustomID_3(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "cust", "c1"));
            await FSMain.GetAllDocuments_Cust();
            Assert.Empty(FSMain.sCust);

            Assert.True(await FSMain.Add_Document_with_CustomID_2("RptTable", "list2", "list2", "03B",
                new Dictionary<string, object> { { "ProgramID", "03B" }, { "Title", "출근상황부" } }));
            Assert.True(await FSMain.Update_Field_2("RptTable", "list2", "list2", "03B", new Dictionary<string, object> { { "Title", "감리업무출근상황부" } }));
            Assert.True(await FSMain.GetAllDocuments_RptTable("list2", "all"));
            Assert.Equal("감리업무출근상황부", FSMain.sRptTable.Single().Title);
            Assert.True(await FSMain.Del_Document_with_CustomID_2("RptTable", "list2", "list2", "03B"));
            await FSMain.GetAllDocuments_RptTable("list2", "all");
            Assert.Empty(FSMain.sRptTable);
        }

        [Fact]
        public async Task DeletedProjectTakesItsRecordsAndStaffAlong()
        {
            await AddProject("ws1", "A");
            await AddProject("ws2", "B");
            await AddRecord("work", "ws1", "w1", new Dictionary<string, object> { { "workid", "w1" } });
            await AddRecord("goods", "ws1", "g1", new Dictionary<string, object> { { "goods_nm", "g" } });
            await AddRecord("work", "ws2", "w2", new Dictionary<string, object> { { "workid", "w2" } });
            await FSMain.Add_Document_with_CustomID("emplogin", "e1", new Dictionary<string, object> { { "gr_cd", FSMain.Fgr_cd }, { "worksummaryid", "ws1" } });
            await FSMain.GetAllDocuments_worksum(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary");

            Assert.True(await FSMain.Del_Worksummary("ws1", "", true));

            Assert.Null(FSMain.GetworkSum("ws1"));
            await FSMain.GetAllDocuments_worksum(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary");
            Assert.Equal(new[] { "ws2" }, FSMain.sWorksummary.Select(w => w.worksummaryid));
            Assert.Equal(0, await FSMain.GetAllDocuments_work(FSMain.get_areauser(), "groups", "worksummary", "ws1", ""));
            Assert.Equal(0, await FSMain.GetAllDocuments_goods1(FSMain.get_areauser(), "groups", "worksummary", "ws1"));
            Assert.Equal(1, await FSMain.GetAllDocuments_work(FSMain.get_areauser(), "groups", "worksummary", "ws2", ""));
            await FSMain.GetAllDocuments_emp_all("ws1", "");
            Assert.Empty(FSMain.sEmp);
        }

        [Fact]
        public async Task WhatOneStoreInstanceWroteANewOneReads()
        {
            await AddProject("ws1", "A");
            FSMain.database = FirestoreDb.Create("test");
            await FSMain.GetAllDocuments_worksum(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary");
            Assert.Equal("A", FSMain.sWorksummary.Single().w01_business_name);
        }

        [Fact]
        public async Task ProjectListCacheIsWrittenOnceAndReadBack()
        {
            FSMain.ExePath = data + "/";
            Directory.CreateDirectory(Path.Combine(data, "biz", "Json"));
            FSMain.IsCache = true;
            await AddProject("ws1", "사옥신축");
            var json = new JSON.FSJson("biz", "ws1", "worksummary");
            try
            {
                Assert.False(await json.Check_Json_worksummary("worksummary"));
                Assert.True(File.Exists(Path.Combine(data, "biz", "Json", "worksummary_ws1.json")));
                Assert.True(await json.Check_Json_worksummary("worksummary"));
                var dt = new System.Data.DataTable();
                Assert.True(json.ReadJson_worksummary(ref dt));
                Assert.Equal("사옥신축", dt.Rows[0]["w01_business_name"]);
            }
            finally { FSMain.IsCache = false; }
        }

        [Fact]
        public async Task LoginInitSeedsAnEmptyStoreWithTheReadOnlyConfig()
        {
            FSMain.FirestoreMain_init();
            var config = (await FSMain.database.Collection("config").Document("base").GetSnapshotAsync()).ConvertTo<Module.aconfig>();
            Assert.Equal(config.sido1.Split(',').Length, config.sido2.Split(',').Length);
            Assert.Equal(26, config.kong1.Split(',').Length);
            Assert.Equal("", config.desc1);
        }
    }
}
