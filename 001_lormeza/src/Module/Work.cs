/*
 * Maps a record of twenty string properties to a Cloud Firestore document. The eight fields after
 * workid share their names with Stepw, and they are followed by work_desc and ten file name slots.
 */
using Google.Cloud.Firestore;

namespace lormeza.Module
{
    [FirestoreData]
    class Work
    {
        /// <summary>
        /// workid is an ordinary field, separate from the document's own ID, which is not mapped
        /// into any property.
        /// </summary>
        [FirestoreProperty]
        public string workid { get; set; }
        [FirestoreProperty]
        public string gr_cd { get; set; }
        [FirestoreProperty]
        public string business_name { get; set; }
        [FirestoreProperty]
        public string kong { get; set; }
        [FirestoreProperty]
        public string kong_key { get; set; }
        [FirestoreProperty]
        public string fullkey { get; set; }
        [FirestoreProperty]
        public string floor { get; set; }
        [FirestoreProperty]
        public string paper_name { get; set; }
        [FirestoreProperty]
        public string kong_detail { get; set; }
        [FirestoreProperty]
        public string work_desc { get; set; }
        /// <summary>
        /// Slots run filename, then filename1 to filename9. Unlike Stepw there are no URI
        /// properties, so copying a Stepw into a Work carries names only and leaves URIs behind.
        /// </summary>
        [FirestoreProperty]
        public string filename { get; set; }
        [FirestoreProperty]
        public string filename1 { get; set; }
        [FirestoreProperty]
        public string filename2 { get; set; }
        [FirestoreProperty]
        public string filename3 { get; set; }
        [FirestoreProperty]
        public string filename4 { get; set; }
        [FirestoreProperty]
        public string filename5 { get; set; }
        [FirestoreProperty]
        public string filename6 { get; set; }
        [FirestoreProperty]
        public string filename7 { get; set; }
        [FirestoreProperty]
        public string filename8 { get; set; }
        [FirestoreProperty]
        public string filename9 { get; set; }
    }
}
