/*
 * Maps a record of eleven string properties to a Cloud Firestore document, each stored under a
 * field of the same name.
 */
using Google.Cloud.Firestore;

namespace lormeza.Module
{
    [FirestoreData]
    class Goods
    {
        [FirestoreProperty]
        public string goods_qty { get; set; }
        [FirestoreProperty]
        public string goods_company { get; set; }
        [FirestoreProperty]
        public string goods_addr { get; set; }
        [FirestoreProperty]
        public string goods_etc { get; set; }
        [FirestoreProperty]
        public string a_goods_id { get; set; }
        [FirestoreProperty]
        public string gr_cd { get; set; }
        [FirestoreProperty]
        public string business_name { get; set; }
        [FirestoreProperty]
        public string goods_no { get; set; }
        [FirestoreProperty]
        public string goods_nm { get; set; }
        [FirestoreProperty]
        public string goods_kyu { get; set; }
        [FirestoreProperty]
        public string goods_kyu_ks { get; set; }
    }
}
