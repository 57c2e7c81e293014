/*
 * Caches Firestore data for one business and one work-summary id as JSON files on disk, and reads
 * those files back as DataTables. The constructor picks a single file path from the table kind.
 * Each region follows the same flow: a Check method chooses between an existing cached file and a
 * Firestore fetch, a GetAllDocuments method fills a static list on FSMain, a writeJson method
 * serializes that list through JsonFunc, and a ReadJson method loads the file into a DataTable.
 * Because the lists are shared statics, a write saves whatever the most recent fetch left in them.
 */
using Google.Cloud.Firestore;
using Grpc.Core;
using Newtonsoft.Json;
using lormeza.Module;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lormeza.JSON
{
    /// <summary>
    /// One instance serves one table kind, because path is set once in the constructor; calling
    /// another region's methods on the same instance still uses that one file.
    /// </summary>
    class FSJson2
    {
        /// <summary>
        /// Full cache file path set by the constructor; it stays empty when tbl matches none of the
        /// four kinds, and every file method in the class uses it.
        /// </summary>
        string path = "";
        /// <summary>
        /// Used both as the file-name suffix and as the Firestore document id for the goods, work
        /// and stepw queries.
        /// </summary>
        string worksummaryid = "";
        string businame = "";

        public FSJson2(string businame_, string worksummaryid_, string tbl)
        {

            businame = businame_;
            worksummaryid = worksummaryid_;
            Util.CreateDir_Business(businame);

            // The comparisons are exact and case-sensitive. For example, tbl "work" with id "W01"
            // gives ExePath + businame + \Json2\work_W01.json, while "Work" matches nothing.
            if (tbl.Equals("goods"))
            {
                path = FSMain.ExePath + businame + "\\Json2\\goods_" + worksummaryid_ + ".json";
            }

            if (tbl.Equals("work"))
            {
                path = FSMain.ExePath + businame + "\\Json2\\work_" + worksummaryid_ + ".json";
            }

            if (tbl.Equals("stepw"))
            {
                path = FSMain.ExePath + businame + "\\Json2\\stepw_" + worksummaryid_ + ".json";
            }

            if (tbl.Equals("worksummary"))
            {
                path = FSMain.ExePath + businame + "\\Json2\\worksummary_" + worksummaryid_ + ".json";
            }


        }

        #region goods
        /// <summary>
        /// Returns true only when caching is on and the file already exists, meaning the caller can
        /// read it. In every other case the list is refetched into FSMain.sGoods and false is
        /// returned. With caching off, the fetched data is never written to disk.
        /// </summary>
        public async Task<bool> Check_Json_goods()
        {
            bool IsDo = false;
            if (FSMain.IsCache == false)
            {
                Task<int> task = this.GetAllDocuments_goods(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", worksummaryid);
                // Awaiting WhenAny over a single task just waits for it to finish without
                // rethrowing its exception; GetAllDocuments_goods also catches its own errors.
                await Task.WhenAny(task);
            }
            else if (File.Exists(path) == true)
            {

                IsDo = true;
            }
            else
            {
                Task<int> task = this.GetAllDocuments_goods(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", worksummaryid);
                await Task.WhenAny(task);
                // Result does not block here because the task has already completed. A zero count
                // skips the write, so an empty collection leaves no file and the next call fetches
                // again.
                if (task.Result > 0) writeJson_goods();
                IsDo = false;
            }
            return IsDo;
        }
        /// <summary>
        /// Deletes the cached file so the next Check call with caching on goes back to Firestore;
        /// any I/O error is shown in a message box instead of being thrown.
        /// </summary>
        public bool Init_Json_goods()
        {
            bool result = false;
            try
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception err)

            {
                MessageBox.Show("error=>" + err.Message.ToString());
            }
            return result;
        }
        /// <summary>
        /// Queries the goods subcollection at
        /// nameOfCollenction/Fgr_cd/coll2/Fgr_cd/coll3/worksummaryid_, using FSMain.Fgr_cd as the
        /// document id at both levels. The Check method passes areauser, groupsimg and
        /// "worksummary" for the three collection names.
        /// </summary>
        public async Task<int> GetAllDocuments_goods(string nameOfCollenction, string coll2, string coll3, string worksummaryid_)
        {

            try
            {
                Query query2 = FSMain.database.Collection(nameOfCollenction).Document(FSMain.Fgr_cd).Collection(coll2).Document(FSMain.Fgr_cd).Collection(coll3).Document(worksummaryid_).Collection("goods");
                QuerySnapshot querySnapshot2 = await query2.GetSnapshotAsync();


                // The list is cleared only after the query returns. If the query throws, the
                // earlier contents stay and the catch path returns their count.
                FSMain.sGoods.Clear();
                foreach (DocumentSnapshot documentSnapshot in querySnapshot2.Documents)
                {
                    Goods h2 = documentSnapshot.ConvertTo<Goods>();
                    if (documentSnapshot.Exists == true)
                        FSMain.sGoods.Add(h2);
                }
                return FSMain.sGoods.Count;
            }
            catch (Exception e)
            {
                MessageBox.Show("자료없음!" + e.Message.ToString());
            }
            return FSMain.sGoods.Count;
        }
        /// <summary>
        /// Returns false without touching the disk when the list is empty. Otherwise CreateJson has
        /// to run first, because WrtieJson writes only to a file that already exists.
        /// </summary>
        public bool writeJson_goods()
        {
            bool result = false;


            if (FSMain.sGoods.Count > 0)
            {
                try
                {
                    string d = JsonConvert.SerializeObject(FSMain.sGoods);
                    JsonFunc f = new JsonFunc();
                    f.CreateJson(path);
                    f.WrtieJson(d);
                    result = true;
                }
                catch (Exception ex)
                {
                    result = false;
                    MessageBox.Show("Datatable_worksummary error=>" + ex.Message.ToString());
                }
            }

            return result;
        }
        /// <summary>
        /// Returns false instead of throwing when the file is missing or is not a JSON array that
        /// JsonConvert can turn into a DataTable. The dt reference is replaced, not filled.
        /// </summary>
        public bool ReadJson_goods(ref DataTable dt)
        {
            bool result = false;
            try
            {
                JsonFunc f = new JsonFunc();
                f.ReadJson(path, ref dt);
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }
        #endregion
        #region work
        /// <summary>
        /// Same cache decision as Check_Json_goods, applied to FSMain.sWork and the work file.
        /// </summary>
        public async Task<bool> Check_Json_work()
        {
            bool IsDo = false;
            if (FSMain.IsCache == false)
            {
                Task<int> task = this.GetAllDocuments_work(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", worksummaryid);
                await Task.WhenAny(task);
            }
            else if (File.Exists(path) == true)
            {

                IsDo = true;
            }
            else
            {
                Task<int> task = this.GetAllDocuments_work(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", worksummaryid);
                await Task.WhenAny(task);
                if (task.Result > 0) writeJson_work();
                IsDo = false;
            }
            return IsDo;
        }
        public bool Init_Json_work()
        {
            bool result = false;
            try
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception err)

            {
                MessageBox.Show("error=>" + err.Message.ToString());
            }
            return result;
        }
        /// <summary>
        /// Same query path as the goods fetch but ending in the work subcollection; the results
        /// replace the contents of FSMain.sWork.
        /// </summary>
        public async Task<int> GetAllDocuments_work(string nameOfCollenction, string coll2, string coll3, string worksummaryid_)
        {

            try
            {
                Query query2 = FSMain.database.Collection(nameOfCollenction).Document(FSMain.Fgr_cd).Collection(coll2).Document(FSMain.Fgr_cd).Collection(coll3).Document(worksummaryid_).Collection("work");
                QuerySnapshot querySnapshot2 = await query2.GetSnapshotAsync();


                FSMain.sWork.Clear();
                foreach (DocumentSnapshot documentSnapshot in querySnapshot2.Documents)
                {
                    Work h2 = documentSnapshot.ConvertTo<Work>();
                    if (documentSnapshot.Exists == true)
                        FSMain.sWork.Add(h2);
                }
                return FSMain.sWork.Count;
            }
            catch (Exception e)
            {
                MessageBox.Show("자료없음!" + e.Message.ToString());
            }
            return FSMain.sWork.Count;
        }
        /// <summary>
        /// Skips the write and returns false when FSMain.sWork is empty, so no empty work file is
        /// created.
        /// </summary>
        public bool writeJson_work()
        {
            bool result = false;


            if (FSMain.sWork.Count > 0)
            {
                try
                {
                    string d = JsonConvert.SerializeObject(FSMain.sWork);
                    JsonFunc f = new JsonFunc();
                    f.CreateJson(path);
                    f.WrtieJson(d);
                    result = true;
                }
                catch (Exception ex)
                {
                    result = false;
                    MessageBox.Show("Datatable_worksummary error=>" + ex.Message.ToString());
                }
            }

            return result;
        }
        /// <summary>
        /// Any read or parse failure is turned into a false return, with no message shown.
        /// </summary>
        public bool ReadJson_work(ref DataTable dt)
        {
            bool result = false;
            try
            {
                JsonFunc f = new JsonFunc();
                f.ReadJson(path, ref dt);
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }
        #endregion
        #region stepw
        /// <summary>
        /// Unlike the other Check methods, this one ignores the cache setting and the file: it
        /// always refetches and never writes. It returns true once the fetch finishes, and the
        /// catch runs only if awaiting throws.
        /// </summary>
        public async Task<bool> Check_Json_stepw()
        {
            bool IsDo2 = false;
            try
            {
                Task<int> task = this.GetAllDocuments_stepw(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", worksummaryid);
                await Task.WhenAny(task);
                IsDo2 = true;
            }
            catch (Exception ex)
            {
                IsDo2 = false;
                MessageBox.Show("error=>" + ex.Message.ToString());
            }

            return IsDo2;
        }
        public bool Init_Json_stepw()
        {
            bool result = false;
            try
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception err)

            {
                MessageBox.Show("error=>" + err.Message.ToString());
            }
            return result;
        }


        /// <summary>
        /// Fills FSMain.sStepw2 with Module2.Stepw2 objects read from the stepw subcollection under
        /// the given work summary.
        /// </summary>
        public async Task<int> GetAllDocuments_stepw(string nameOfCollenction, string coll2, string coll3, string worksummaryid_)
        {

            try
            {

                Query query2 = FSMain.database.Collection(nameOfCollenction).Document(FSMain.Fgr_cd).Collection(coll2).Document(FSMain.Fgr_cd).Collection(coll3).Document(worksummaryid_).Collection("stepw");
                QuerySnapshot querySnapshot2 = await query2.GetSnapshotAsync();

                FSMain.sStepw2.Clear();
                foreach (DocumentSnapshot documentSnapshot in querySnapshot2.Documents)
                {
                    Module2.Stepw2 h2 = documentSnapshot.ConvertTo<Module2.Stepw2>();
                    if (documentSnapshot.Exists == true)
                        FSMain.sStepw2.Add(h2);
                }
                return FSMain.sStepw.Count;
            }
            catch (Exception e)
            {
                MessageBox.Show("자료없음!" + e.Message.ToString());
            }
            return FSMain.sStepw.Count;
        }
        /// <summary>
        /// Serializes FSMain.sStepw and skips the write when that list is empty.
        /// </summary>
        public bool writeJson_stepw()
        {
            bool result = false;


            if (FSMain.sStepw.Count > 0)
            {
                try
                {
                    string d2 = JsonConvert.SerializeObject(FSMain.sStepw);
                    JsonFunc f2 = new JsonFunc();
                    f2.CreateJson(path);
                    f2.WrtieJson(d2);
                    result = true;
                }
                catch (Exception ex)
                {
                    result = false;
                    MessageBox.Show("Datatable_worksummary error=>" + ex.Message.ToString());
                }
            }

            return result;
        }
        public bool ReadJson_stepw(ref DataTable dt)
        {
            bool result = false;
            try
            {
                JsonFunc f = new JsonFunc();
                f.ReadJson(path, ref dt);
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }
        #endregion

        #region worksummary;
        /// <summary>
        /// Returns true when caching is off (after fetching) and when the cached file exists. It
        /// returns false only after a cache-miss fetch, whether or not the file was then written.
        /// </summary>
        public async Task<bool> Check_Json_worksummary(string jsonname)
        {
            bool IsDo = false;
            if (FSMain.IsCache == false)
            {
                Task<bool> task = this.GetAllDocuments_worksum(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary");
                await Task.WhenAny(task);
                IsDo = true;
            }
            else if (File.Exists(path) == true)
            {
                IsDo = true;
            }
            else
            {
                Task<bool> task = this.GetAllDocuments_worksum(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary");
                await Task.WhenAny(task);
                // Like goods and work, the file is written only when the fetch succeeded and
                // returned summaries.
                if (task.Result && FSMain.sWorksummary.Count > 0) writeJson_worksummary();
                IsDo = false;
            }
            return IsDo;
        }
        public bool Init_Json_worksummary(string jsonname)
        {
            bool result = false;
            try
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception err)

            {
                MessageBox.Show("error=>" + err.Message.ToString());
            }
            return result;
        }
        /// <summary>
        /// Unlike the other writers, this one has no count check, so an empty FSMain.sWorksummary
        /// is written as [].
        /// </summary>
        public bool writeJson_worksummary()
        {
            bool result = false;
            try
            {
                string d2 = JsonConvert.SerializeObject(FSMain.sWorksummary);
                JsonFunc f2 = new JsonFunc();
                f2.CreateJson(path);
                f2.WrtieJson(d2);
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                MessageBox.Show("Datatable_worksummary error=>" + ex.Message.ToString());
            }
            return result;
        }
        /// <summary>
        /// Reports a failure in a message box as well as returning false, whereas the other readers
        /// fail silently.
        /// </summary>
        public bool ReadJson_worksummary(ref DataTable dt)
        {
            bool result = false;
            try
            {
                JsonFunc f = new JsonFunc();
                f.ReadJson(path, ref dt);
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                MessageBox.Show("Datatable_worksummary error=>" + ex.Message.ToString());
            }
            return result;
        }
        /// <summary>
        /// Reads the whole worksummary collection rather than one document's subcollection, so the
        /// list holds every summary in the group. It returns true only when both the query and the
        /// conversions finish.
        /// </summary>
        public async Task<bool> GetAllDocuments_worksum(string nameOfCollenction, string coll2, string coll3)
        {
            bool rs1 = false;
            try
            {
                Query query2 = FSMain.database.Collection(nameOfCollenction).Document(FSMain.Fgr_cd).Collection(coll2).Document(FSMain.Fgr_cd).Collection(coll3);
                QuerySnapshot querySnapshot2 = await query2.GetSnapshotAsync();
                FSMain.sWorksummary.Clear();
                foreach (DocumentSnapshot documentSnapshot in querySnapshot2.Documents)
                {
                    Worksummary h2 = documentSnapshot.ConvertTo<Worksummary>();
                    if (documentSnapshot.Exists == true)
                        FSMain.sWorksummary.Add(h2);
                }
                rs1 = true;
            }
            catch (Exception e)
            {
                rs1 = false;
                MessageBox.Show("자료없음!" + e.Message.ToString());
            }

            return rs1;
        }


        /// <summary>
        /// Linear search of FSMain.sWorksummary for the first entry whose id matches, returning
        /// null when none matches or the list is empty. It only sees what the last
        /// GetAllDocuments_worksum call loaded.
        /// </summary>
        public static Worksummary GetworkSum(string worksummaryid_)
        {
            Worksummary ws = null;

            try
            {
                for (int i = 0; i < FSMain.sWorksummary.Count; i++)
                {
                    if (FSMain.sWorksummary[i].worksummaryid == worksummaryid_)
                    {
                        ws = FSMain.sWorksummary[i];
                        break;
                    }
                }

            }
            catch (Exception e)
            {
                MessageBox.Show("자료없음!" + e.Message.ToString());
            }
            return ws;
        }
        #endregion

    }
    /// <summary>
    /// Keeps a target path between calls: CreateJson sets it, and the WrtieJson overloads write to
    /// it, so calls must come in that order.
    /// </summary>
    class JsonFunc
    {
        /// <summary>
        /// Default target used until CreateJson replaces it.
        /// </summary>
        string path = @"C:\test\test1.json";
        DataTable table;

        /// <summary>
        /// Always leaves an empty file at path_: any existing file is deleted and a new one is
        /// created. Close releases the handle so that a later StreamWriter can open the file. It
        /// also ensures a fixed directory under C: exists, separately from path_.
        /// </summary>
        public void CreateJson(string path_)
        {
            string path2 = @"c:\lormeza\Json";

            if (!Directory.Exists(path2))
            {
                Directory.CreateDirectory(path2);
            }

            path = path_;

            if (File.Exists(path))
            {
                File.Delete(path);

            }

            // Create the file.
            if (!File.Exists(path))
            {
                File.Create(path).Close();

            }


        }
        /// <summary>
        /// Serializes the table field as an array of row objects and overwrites the file. It does
        /// nothing when no file exists at path.
        /// </summary>
        public void WrtieJson()
        {
            if (File.Exists(path) == true)
            {
                string d2 = DataTableToJSONWithJavaScriptSerializer(table);
                StreamWriter sw = new StreamWriter(path);
                sw.Write(d2.ToString());
                sw.Close();
            }
        }

        /// <summary>
        /// StreamWriter opened with a path truncates the file before writing. The write is skipped
        /// silently when the file is absent, which is why CreateJson comes first.
        /// </summary>
        public void WrtieJson(string jsondata)
        {
            if (File.Exists(path) == true)
            {
                string d2 = jsondata;
                StreamWriter sw = new StreamWriter(path);
                sw.Write(d2.ToString());
                sw.Close();
            }
        }



        /// <summary>
        /// Reads the whole file, and Newtonsoft's DataTable converter builds the columns from the
        /// objects in the JSON array. Exceptions reach the caller, where the ReadJson methods catch
        /// them.
        /// </summary>
        public void ReadJson(string path_, ref DataTable dt)
        {
            using (StreamReader file = File.OpenText(path_))
            {
                string d2 = file.ReadToEnd();
                dt = JsonConvert.DeserializeObject<DataTable>(d2);
                file.Close();
            }
        }



        /// <summary>
        /// Turns each row into a dictionary from column name to value, then serializes the list.
        /// For example, columns id and name with one row (1, "a") give [{"id":1,"name":"a"}].
        /// </summary>
        public string DataTableToJSONWithJavaScriptSerializer(DataTable table)
        {
            System.Web.Script.Serialization.JavaScriptSerializer jsSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            List<Dictionary<string, object>> parentRow = new List<Dictionary<string, object>>();
            Dictionary<string, object> childRow;
            foreach (DataRow row in table.Rows)
            {
                childRow = new Dictionary<string, object>();
                foreach (DataColumn col in table.Columns)
                {
                    // Column names are unique within a DataTable, so Add never meets a duplicate
                    // key within one row.
                    childRow.Add(col.ColumnName, row[col]);
                }
                parentRow.Add(childRow);
            }
            return jsSerializer.Serialize(parentRow);
        }

    }


}
