/*
 * Maps a record of six string codes, super_code1 to super_code6, plus an integer no to a Cloud
 * Firestore document.
 */
using Google.Cloud.Firestore;

namespace lormeza.Module
{
    [FirestoreData]
    class Super
    {
        [FirestoreProperty]
        public string super_code1 { get; set; }
        [FirestoreProperty]
        public string super_code2 { get; set; }
        [FirestoreProperty]
        public string super_code3 { get; set; }
        [FirestoreProperty]
        public string super_code4 { get; set; }
        [FirestoreProperty]
        public string super_code5 { get; set; }
        [FirestoreProperty]
        public string super_code6 { get; set; }
        /// <summary>
        /// no is the only numeric property, so it reads as 0, not null, when the document lacks it.
        /// </summary>
        [FirestoreProperty]
        public int no { get; set; }
    }
}
