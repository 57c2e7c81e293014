/*
 * Maps three string codes and an integer no to a Cloud Firestore document; no stays 0 when the
 * document lacks it.
 */
using Google.Cloud.Firestore;

namespace lormeza.Module
{
    [FirestoreData]
    class Detail
    {
        [FirestoreProperty]
        public string detail_code1 { get; set; }
        [FirestoreProperty]
        public string detail_code2 { get; set; }
        [FirestoreProperty]
        public string detail_code3 { get; set; }
        [FirestoreProperty]
        public int no { get; set; }
    }
}
