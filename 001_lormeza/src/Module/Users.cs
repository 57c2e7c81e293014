/*
 * Maps a record of twenty-three string properties to a Cloud Firestore document, each stored under
 * a field of the same name.
 */
using Google.Cloud.Firestore;

namespace lormeza.Module
{
    [FirestoreData]
    class Users
    {
        /// <summary>
        /// userid is an ordinary field. No property carries FirestoreDocumentId, so the document's
        /// own ID is not copied into it on read, and the two match only if writers keep them equal.
        /// </summary>
        [FirestoreProperty]
        public string userid { get; set; }
        [FirestoreProperty]
        public string name { get; set; }
        [FirestoreProperty]
        public string email { get; set; }
        [FirestoreProperty]
        public string tel { get; set; }
        [FirestoreProperty]
        public string password { get; set; }
        [FirestoreProperty]
        public string etc { get; set; }
        [FirestoreProperty]
        public string regid { get; set; }
        /// <summary>
        /// Field names are case-sensitive, so profileImageUrl must match the stored capitalization
        /// exactly, as in Group.
        /// </summary>
        [FirestoreProperty]
        public string profileImageUrl { get; set; }
        [FirestoreProperty]
        public string div { get; set; }
        [FirestoreProperty]
        public string gr_cd { get; set; }
        [FirestoreProperty]
        public string centerid { get; set; }
        [FirestoreProperty]
        public string div_use { get; set; }
        [FirestoreProperty]
        public string hpmodel { get; set; }
        [FirestoreProperty]
        public string uuid { get; set; }
        [FirestoreProperty]
        public string project { get; set; }
        /// <summary>
        /// opt1 to opt3 and desc1 to desc5 are independent string slots, and no format is applied
        /// to any of them.
        /// </summary>
        [FirestoreProperty]
        public string opt1 { get; set; }
        [FirestoreProperty]
        public string opt2 { get; set; }
        [FirestoreProperty]
        public string opt3 { get; set; }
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
    }
}
