/*
 * Keeps per-business JSON files of Firestore data. Each instance is bound to one business name,
 * one work summary id and one table kind, which together fix the single file path that the delete,
 * write and read methods use. Fetch methods query Firestore under the FSMain.Fgr_cd group
 * documents and refill the shared static lists in FSMain. Write methods serialize those lists with
 * Newtonsoft.Json into the bound file, and read methods load that file into a DataTable through
 * JsonFunc. Writers read only FSMain, so the matching list must be filled before a write.
 */
using Google.Cloud.Firestore;
using Newtonsoft.Json;
using lormeza.Module;
using lormeza.Module2;
using System;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lormeza.JSON
{
    class FSJson
    {

        /// <summary>
        /// Target file for every Init_, writeJson_ and ReadJson_ method. It stays empty when the
        /// constructor's tbl matches none of the four kinds, and those methods then act on an empty
        /// path.
        /// </summary>
        string path = "";
        /// <summary>
        /// Used as the file name suffix and, in Check_Json_work and Check_Json_stepw, as the
        /// document id under the worksummary collection.
        /// </summary>
        string worksummaryid = "";
        string businame = "";

        /// <summary>
        /// tbl is compared case-sensitively with Equals, so "Goods" matches no kind. Example:
        /// businame "B1", worksummaryid_ "W7" and tbl "stepw" give FSMain.ExePath +
        /// "B1\\Json\\stepw_W7.json". The business name is joined directly after ExePath, so
        /// ExePath must already end with a path separator.
        /// </summary>
        public FSJson(string businame_, string worksummaryid_, string tbl)
        {
            businame = businame_;
            worksummaryid = worksummaryid_;



            // Runs for every tbl value, including one that matches no kind, and receives only the
            // business name.
            Util.CreateDir_Business(businame);

            if (tbl.Equals("goods"))
            {
                path = FSMain.ExePath + businame + "\\Json\\goods_" + worksummaryid_ + ".json";

            }


            if (tbl.Equals("work"))
            {
                path = FSMain.ExePath + businame + "\\Json\\work_" + worksummaryid_ + ".json";

            }

            if (tbl.Equals("stepw"))
            {
                path = FSMain.ExePath + businame + "\\Json\\stepw_" + worksummaryid_ + ".json";

            }

            if (tbl.Equals("worksummary"))
            {
                path = FSMain.ExePath + businame + "\\Json\\worksummary_" + worksummaryid_ + ".json";

            }
        }

        //Json     goods                                                     
        //----------------------------------------------------------------------------------------------------------------------------------

        public bool Init_Json_goods()
        {
            bool ret = false;
            // Removes the goods file so the next write starts fresh. A missing file is not an
            // error, and an I/O failure is shown in a message box rather than thrown to the
            // caller.
            try
            {
                //JSON 파일 지우기
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
                else
                    ret = false;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("error=>" + ex.Message.ToString());
            }

            return ret;
        }

        /// <summary>
        /// Writes FSMain.sGoods as one JSON array. An empty list leaves any existing file untouched
        /// and returns false, so false means either nothing to write or a failed write.
        /// </summary>
        public bool writeJson_goods()
        {
            bool ret = false;

            if(FSMain.sGoods.Count>0)
            {
                try
                {
                    string JsonStr = JsonConvert.SerializeObject(FSMain.sGoods);
                    JsonFunc hj = new JsonFunc();

                    // WrtieJson receives only the text, so it depends on CreateJson having been
                    // given the path on the same JsonFunc instance first; this order must be kept.
                    hj.CreateJson(path);

                    hj.WrtieJson(JsonStr);

                    ret = true;

                }
                catch (System.Exception ex)
                {
                    ret = false;
                    System.Windows.Forms.MessageBox.Show("Datatable_worksummary error=>" + ex.Message.ToString());
                }
            }

            return ret;
        }

        /// <summary>
        /// Fills the caller's DataTable from the goods file. Any exception from ReadJson is
        /// swallowed and reported only as a false result, with no message box.
        /// </summary>
        public bool ReadJson_goods(ref DataTable dt)
        {
            bool ret = false;
            try
            {


                JsonFunc hj = new JsonFunc();

                hj.ReadJson(path, ref dt);


                ret = true;

            }
            catch (System.Exception ex)
            {
                ret = false;

            }

            return ret;
        }




        //Json      work                                                    
        //----------------------------------------------------------------------------------------------------------------------------------



        public async Task<bool> Check_Json_work(string dong)
        {
            bool ret = false;

            try
            {
                // Task.WhenAny over a single task just waits for that task to finish. Awaiting
                // WhenAny does not rethrow a fault from the inner task, so ret becomes true once
                // the work fetch ends, whatever its outcome.
                var task = await Task.WhenAny(FSMain.GetAllDocuments_work(FSMain.get_areauser(), "groups", "worksummary",
                                                                worksummaryid, ""));
                    ret = true;



            }
            catch (System.Exception ex)
            {
                ret = false;
            }

            return ret;

        }




        /// <summary>
        /// Performs the same delete as the goods version, on whichever path the constructor chose.
        /// </summary>
        public bool Init_Json_work()
        {
            bool ret = false;
            try
            {
                //JSON 파일 지우기
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
                else
                    ret = false;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("error=>" + ex.Message.ToString());
            }

            return ret;
        }

        /// <summary>
        /// Serializes FSMain.sWork, which GetAllDocuments_workday refills, so that fetch has to run
        /// first for the file to hold the current work days.
        /// </summary>
        public bool writeJson_work()
        {
            bool ret = false;

            if (FSMain.sWork.Count > 0)
            {
                try
                {
                    string JsonStr = JsonConvert.SerializeObject(FSMain.sWork);
                    JsonFunc hj = new JsonFunc();

                    hj.CreateJson(path);

                    hj.WrtieJson(JsonStr);

                    ret = true;

                }
                catch (System.Exception ex)
                {
                    ret = false;
                    System.Windows.Forms.MessageBox.Show("Datatable_worksummary error=>" + ex.Message.ToString());
                }
            }

            return ret;
        }

        public bool ReadJson_work(ref DataTable dt)
        {
            bool ret = false;
            try
            {


                JsonFunc hj = new JsonFunc();

                hj.ReadJson(path, ref dt);


                ret = true;

            }
            catch (System.Exception ex)
            {
                ret = false;

            }

            return ret;
        }


        //Json      stepw                                                    
        //----------------------------------------------------------------------------------------------------------------------------------

        public async Task<bool> Check_Json_stepw()
        {

            bool ret = false;
            var task = await Task.WhenAny(GetAllDocuments_stepw(FSMain.get_areauser(), "groups", "worksummary", worksummaryid));

            // WhenAny hands back the inner task after it has finished, so Result does not block
            // here and returns GetAllDocuments_stepw's own flag; false means the Firestore query
            // failed.
            ret = task.Result;

            return ret;

        }


        /// <summary>
        /// Unlike the other Init_ methods, this one reports its outcome: true only when an existing
        /// file was deleted, and false when there was no file or the delete threw.
        /// </summary>
        public bool Init_Json_stepw()
        {
            bool ret = false;
            try
            {
                //JSON 파일 지우기
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                    ret = true;
                }
                else
                    ret = false;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("error=>" + ex.Message.ToString());
            }

            return ret;
        }



        /// <summary>
        /// Queries the document path
        /// nameOfCollenction/Fgr_cd/coll2/Fgr_cd/coll3/worksummaryid_/stepw, using FSMain.Fgr_cd as
        /// both group document ids.
        /// </summary>
        public async Task<bool> GetAllDocuments_stepw(string nameOfCollenction, string coll2, string coll3, string worksummaryid_)
        {
            bool ret = false;
            try
            {
                QuerySnapshot allDocsQuerySnapshot = await FSMain.database.Collection(nameOfCollenction)
                                                                .Document(FSMain.Fgr_cd)
                                                                .Collection(coll2)
                                                                .Document(FSMain.Fgr_cd)
                                                                .Collection(coll3)
                                                                .Document(worksummaryid_).Collection("stepw").GetSnapshotAsync();
                // The list is cleared only after the query has returned. A failed query therefore
                // leaves the previous step list in place, and a successful one replaces the list
                // instead of appending to it.
                FSMain.sStepw.Clear();
                foreach (DocumentSnapshot documentSnapshot in allDocsQuerySnapshot.Documents)
                {
                    Stepw docList = documentSnapshot.ConvertTo<Stepw>();
                    if (documentSnapshot.Exists)
                    {
                        FSMain.sStepw.Add(docList);
                    }
                }

                ret = true;
            }
            catch (Exception ex)
            {
                ret = false;
                MessageBox.Show("자료없음!" + ex.Message.ToString());
            }


            return ret;
        }

        public bool writeJson_stepw()
        {
            bool ret = false;

            if (FSMain.sStepw.Count > 0)
            {
                try
                {
                    string JsonStr = JsonConvert.SerializeObject(FSMain.sStepw);
                    JsonFunc hj = new JsonFunc();

                    hj.CreateJson(path);

                    hj.WrtieJson(JsonStr);

                    ret = true;

                }
                catch (System.Exception ex)
                {
                    ret = false;
                    System.Windows.Forms.MessageBox.Show("Datatable_worksummary error=>" + ex.Message.ToString());
                }
            }

            return ret;
        }

        public bool ReadJson_stepw(ref DataTable dt)
        {
            bool ret = false;
            try
            {


                JsonFunc hj = new JsonFunc();

                hj.ReadJson(path, ref dt);


                ret = true;

            }
            catch (System.Exception ex)
            {
                ret = false;

            }

            return ret;
        }


        //Json       worksummary                                                    
        //----------------------------------------------------------------------------------------------------------------------------------

        public async Task<bool> Check_Json_worksummary(string jsonname)
        {


            bool ret = false;
            // With caching off, summaries are always fetched and true is returned whatever the
            // fetch gave. With caching on, an existing file is used as it is and no fetch happens.
            if (!FSMain.IsCache)
            {
                var task = await Task.WhenAny(GetAllDocuments_worksum(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary"));
                ret = true;
            }
            else
            {

                if (System.IO.File.Exists(path))
                {
                    ret = true;
                }
                else
                {
                    var task = await Task.WhenAny(GetAllDocuments_worksum(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary"));

                    // The file is written only when the fetch succeeded and returned summaries,
                    // so a failed or empty fetch is tried again on the next call.
                    if (task.Result && FSMain.sWorksummary.Count > 0)
                        writeJson_worksummary();
                    // false tells the caller that the file was missing when the call began, even
                    // if it has just been written.
                    ret = false;
                }

            }




            return ret;
        }

        public bool Init_Json_worksummary(string jsonname)
        {
            bool ret = false;
            try
            {
                //JSON 파일 지우기
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
                else
                    ret = false;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("error=>" + ex.Message.ToString());
            }

            return ret;
        }

        /// <summary>
        /// This writer has no count check, so an empty list is written as an empty JSON array.
        /// Check_Json_worksummary applies its own count test before calling it.
        /// </summary>
        public bool writeJson_worksummary()
        {
            bool ret = false;

            try
            {
                string JsonStr = JsonConvert.SerializeObject(FSMain.sWorksummary);
                JsonFunc hj = new JsonFunc();

                hj.CreateJson(path);

                hj.WrtieJson(JsonStr);

                ret = true;

            }
            catch (System.Exception ex)
            {
                ret = false;
                System.Windows.Forms.MessageBox.Show("Datatable_worksummary error=>" + ex.Message.ToString());
            }

            return ret;
        }

        /// <summary>
        /// Unlike the other readers, this one also shows a failure in a message box.
        /// </summary>
        public bool ReadJson_worksummary(ref DataTable dt)
        {
            bool ret = false;
            try
            {


                JsonFunc hj = new JsonFunc();

                hj.ReadJson(path, ref dt);


                ret = true;

            }
            catch (System.Exception ex)
            {
                ret = false;
                System.Windows.Forms.MessageBox.Show("Datatable_worksummary error=>" + ex.Message.ToString());
            }

            return ret;
        }
        //------------------------------------------------------------------
        //worksum - Read
        public async Task<bool> GetAllDocuments_worksum(string nameOfCollenction, string coll2, string coll3)
        {
            bool ret = false;
            try
            {
                // Reads every summary in the coll3 collection under the two Fgr_cd documents. In
                // Check_Json_worksummary, coll2 comes from FSMain.get_groupsimg().
                QuerySnapshot allDocsQuerySnapshot = await FSMain.database.Collection(nameOfCollenction)
                                                                .Document(FSMain.Fgr_cd)
                                                                .Collection(coll2)
                                                                .Document(FSMain.Fgr_cd)
                                                                .Collection(coll3).GetSnapshotAsync();

                // Follows the same clear-after-query rule as the step fetch.
                FSMain.sWorksummary.Clear();
                foreach (DocumentSnapshot documentSnapshot in allDocsQuerySnapshot.Documents)
                {
                    Worksummary docList = documentSnapshot.ConvertTo<Worksummary>();
                    if (documentSnapshot.Exists)
                    {
                        FSMain.sWorksummary.Add(docList);                        
                    }
                }

                ret = true;
            }
            catch (Exception ex)
            {
                ret = false;
                MessageBox.Show("자료없음!" + ex.Message.ToString());
            }


            return ret;

        }

        /// <summary>
        /// Searches the cached summaries in order with ordinal string equality and returns the
        /// first match, or null when there is none. FSMain.sWorksummary must be filled first.
        /// Example: ids [A, B, B] searched for "B" return the entry at index 1.
        /// </summary>
        public static Worksummary GetworkSum(string worksummaryid_)
        {
            Worksummary RetWorksummary = null;

            try
            {
                for (int i = 0; i < FSMain.sWorksummary.Count; i++)
                {
                    if (FSMain.sWorksummary[i].worksummaryid == worksummaryid_)
                    {
                        RetWorksummary = FSMain.sWorksummary[i];
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("자료없음!" + ex.Message.ToString());
            }

            return RetWorksummary;
        }


        /// <summary>
        /// Returns how many work days are cached after the call, not a success flag. On success
        /// that is the fetched count, which can be 0. If the query throws before the Clear, the
        /// count of the earlier list is returned.
        /// </summary>
        public async Task<int> GetAllDocuments_workday(string nameOfCollenction, string coll2, string coll3, string worksummaryid_)
        {
            try
            {
                QuerySnapshot allDocsQuerySnapshot = await FSMain.database.Collection(nameOfCollenction)
                                                                .Document(FSMain.Fgr_cd)
                                                                .Collection(coll2)
                                                                .Document(FSMain.Fgr_cd)
                                                                .Collection(coll3)
                                                                .Document(worksummaryid_).Collection("workday").GetSnapshotAsync();
                FSMain.sWork.Clear();
                foreach (DocumentSnapshot documentSnapshot in allDocsQuerySnapshot.Documents)
                {
                    Work docList = documentSnapshot.ConvertTo<Work>();
                    if (documentSnapshot.Exists)
                    {
                        FSMain.sWork.Add(docList);
                    }
                }

                
            }
            catch (Exception ex)
            {
                MessageBox.Show("자료없음!" + ex.Message.ToString());
            }


            return FSMain.sWork.Count;
        }

    }



}
