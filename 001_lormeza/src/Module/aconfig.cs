/*
 * Maps one record of twenty-six string properties to a Cloud Firestore document, each stored under
 * a field with exactly the property's name.
 */
using Google.Cloud.Firestore;
using System.Web;

namespace lormeza.Module
{
    [FirestoreData]
    class aconfig
    {
        [FirestoreProperty]
        public string webid2 { get; set; }
        [FirestoreProperty]
        public string keyhash1 { get; set; }
        [FirestoreProperty]
        public string keyhash2 { get; set; }
        [FirestoreProperty]
        public string announcemsg { get; set; }
        /// <summary>
        /// Version fields such as centerver, riderver, stopver, ver and Update_downver are strings,
        /// so comparing them as text misorders versions: "1.10" sorts before "1.9". Split and parse
        /// the parts before deciding which is newer.
        /// </summary>
        [FirestoreProperty]
        public string centerver { get; set; }
        [FirestoreProperty]
        public string dbpath { get; set; }
        [FirestoreProperty]
        public string kong1 { get; set; }
        [FirestoreProperty]
        public string kong2 { get; set; }
        [FirestoreProperty]
        public string msg { get; set; }
        [FirestoreProperty]
        public string pcmes { get; set; }
        [FirestoreProperty]
        public string riderver { get; set; }
        [FirestoreProperty]
        public string sido1 { get; set; }
        [FirestoreProperty]
        public string sido2 { get; set; }
        [FirestoreProperty]
        public string state { get; set; }
        [FirestoreProperty]
        public string stopmsg { get; set; }
        [FirestoreProperty]
        public string stopver { get; set; }
        [FirestoreProperty]
        public string ver { get; set; }
        [FirestoreProperty]
        public string webid { get; set; }
        /// <summary>
        /// desc1 to desc5 are independent free string slots with no format applied.
        /// </summary>
        [FirestoreProperty]
        public string desc1 { get; set; }
        [FirestoreProperty]
        public string desc2 { get; set; }
        [FirestoreProperty]
        public string desc3 { get; set; }
        [FirestoreProperty]
        public string desc4 { get; set; }
        [FirestoreProperty]
        public string desc5 { get; set; }

        /// <summary>
        /// UpdateSetupName, Update_URL and Update_downver use mixed case and underscores. Firestore
        /// field names are case-sensitive, so the stored fields must match these spellings exactly;
        /// a field named update_url would not fill Update_URL.
        /// </summary>
        [FirestoreProperty]
        public string UpdateSetupName { get; set; }
        [FirestoreProperty]
        public string Update_URL { get; set; }
        [FirestoreProperty]
        public string Update_downver { get; set; }
    }
}
