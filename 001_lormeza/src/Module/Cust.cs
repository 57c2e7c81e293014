/*
 * Maps a record of twenty string properties, cust_gr_cd through cust_addr5, to and from Cloud
 * Firestore documents, with each property read and written under a field of the same name.
 */
using Google.Cloud.Firestore;

namespace lormeza.Module
{
    /// <summary>
    /// FirestoreData lets the SDK build Cust through its implicit parameterless constructor and
    /// then set each FirestoreProperty, so adding a constructor with parameters would need a
    /// parameterless one kept alongside it.
    /// </summary>
    [FirestoreData]
    class Cust
    {
        [FirestoreProperty]
        public string cust_gr_cd { get; set; }
        [FirestoreProperty]
        public string cust_div { get; set; }
        [FirestoreProperty]
        public string cust_div2 { get; set; }
        [FirestoreProperty]
        public string cust_cd { get; set; }
        [FirestoreProperty]
        public string cust_nm { get; set; }
        [FirestoreProperty]
        public string cust_dae { get; set; }
        [FirestoreProperty]
        public string cust_license { get; set; }
        /// <summary>
        /// cust_dng1 to cust_dng5 are five separate string fields, not a list, and each is read and
        /// written on its own.
        /// </summary>
        [FirestoreProperty]
        public string cust_dng1 { get; set; }
        [FirestoreProperty]
        public string cust_dng2 { get; set; }
        [FirestoreProperty]
        public string cust_dng3 { get; set; }
        [FirestoreProperty]
        public string cust_dng4 { get; set; }
        [FirestoreProperty]
        public string cust_dng5 { get; set; }
        [FirestoreProperty]
        public string cust_sabun { get; set; }
        [FirestoreProperty]
        public string cust_lawno { get; set; }
        [FirestoreProperty]
        public string cust_tel { get; set; }
        [FirestoreProperty]
        public string cust_addr1 { get; set; }
        [FirestoreProperty]
        public string cust_addr2 { get; set; }
        [FirestoreProperty]
        public string cust_addr3 { get; set; }
        [FirestoreProperty]
        public string cust_addr4 { get; set; }
        [FirestoreProperty]
        public string cust_addr5 { get; set; }
    }
}
