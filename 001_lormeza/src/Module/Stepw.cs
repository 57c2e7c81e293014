/*
 * Maps a record of twenty string properties to a Cloud Firestore document. The eight fields after
 * stepwid share their names with Work's, and they are followed by a description and five file name
 * and URI slots.
 */
using Google.Cloud.Firestore;

namespace lormeza.Module
{
    [FirestoreData]
    class Stepw
    {
        /// <summary>
        /// stepwid is an ordinary field: with no FirestoreDocumentId property, the document's own
        /// ID is not copied into it on read.
        /// </summary>
        [FirestoreProperty]
        public string stepwid { get; set; }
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
        public string stepw_desc { get; set; }
        /// <summary>
        /// File slots run filename/filenameUri, then filename1/filenameUri1 to
        /// filename4/filenameUri4. Each pair is two independent strings, so nothing keeps a name
        /// and its URI in step.
        /// </summary>
        [FirestoreProperty]
        public string filename { get; set; }
        [FirestoreProperty]
        public string filenameUri { get; set; }
        [FirestoreProperty]
        public string filename1 { get; set; }
        [FirestoreProperty]
        public string filenameUri1 { get; set; }
        [FirestoreProperty]
        public string filename2 { get; set; }
        [FirestoreProperty]
        public string filenameUri2 { get; set; }
        [FirestoreProperty]
        public string filename3 { get; set; }
        [FirestoreProperty]
        public string filenameUri3 { get; set; }
        [FirestoreProperty]
        public string filename4 { get; set; }
        [FirestoreProperty]
        public string filenameUri4 { get; set; }
    }
}
