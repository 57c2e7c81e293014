/*
 * Holds three string values, r1, r2 and r3, all set positionally by the constructor.
 */
using Google.Cloud.Firestore;
namespace lormeza.Module
{
    class Goodsa
    {
        [FirestoreProperty]
        public string r1 { get; set; }
        [FirestoreProperty]
        public string r2 { get; set; }
        [FirestoreProperty]
        public string r3 { get; set; }

        public Goodsa(string r1, string r2, string r3)
        {
            this.r1 = r1;
            this.r2 = r2;
            this.r3 = r3;
        }
    }
}
