/*
 * Maps a record of eighteen string properties to a Cloud Firestore document, one field per
 * property name.
 */
using Google.Cloud.Firestore;

namespace lormeza.Module
{
    [FirestoreData]
    class Group
    {
        [FirestoreProperty]
        public string gr_cd { get; set; }
        [FirestoreProperty]
        public string gr_name { get; set; }
        [FirestoreProperty]
        public string hp { get; set; }
        [FirestoreProperty]
        public string tel { get; set; }
        [FirestoreProperty]
        public string addr { get; set; }
        [FirestoreProperty]
        public string dng { get; set; }
        /// <summary>
        /// Field names are case-sensitive, so profileImageUrl must match the stored field's
        /// capitalization exactly, unlike the all-lowercase names around it.
        /// </summary>
        [FirestoreProperty]
        public string profileImageUrl { get; set; }
        [FirestoreProperty]
        public string dae { get; set; }
        [FirestoreProperty]
        public string kong { get; set; }
        [FirestoreProperty]
        public string license { get; set; }
        /// <summary>
        /// maxcount is text, so limits need parsing before they are compared; as strings, "10"
        /// sorts before "9".
        /// </summary>
        [FirestoreProperty]
        public string maxcount { get; set; }
        /// <summary>
        /// timestamp is a plain string property, not a Firestore Timestamp, so its ordering depends
        /// on how writers format it.
        /// </summary>
        [FirestoreProperty]
        public string timestamp { get; set; }
        [FirestoreProperty]
        public string sabun { get; set; }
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
