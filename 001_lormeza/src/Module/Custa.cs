/*
 * Holds the same twenty cust_ string properties as Cust but has no Firestore attributes, so it is
 * filled only through its constructor or setters.
 */
namespace lormeza.Module
{
    class Custa
    {
        public string cust_dng4 { get; set; }
        public string cust_div { get; set; }
        public string cust_div2 { get; set; }
        public string cust_cd { get; set; }
        public string cust_nm { get; set; }
        public string cust_dae { get; set; }
        public string cust_license { get; set; }
        public string cust_dng1 { get; set; }
        public string cust_gr_cd { get; set; }
        public string cust_dng3 { get; set; }
        public string cust_addr5 { get; set; }
        public string cust_dng5 { get; set; }
        public string cust_sabun { get; set; }
        public string cust_lawno { get; set; }
        public string cust_tel { get; set; }
        public string cust_addr1 { get; set; }
        public string cust_addr2 { get; set; }
        public string cust_addr3 { get; set; }
        public string cust_addr4 { get; set; }
        public string cust_dng2 { get; set; }

        /// <summary>
        /// Arguments are copied one to one onto the property of the same name, in an order that
        /// differs from Cust's: it starts with cust_dng4, and cust_gr_cd comes ninth. Every
        /// parameter is a string, so passing values positionally in Cust's order would compile yet
        /// put each value in the wrong property; named arguments avoid that.
        /// </summary>
        public Custa(string cust_dng4, string cust_div, string cust_div2, string cust_cd, string cust_nm, string cust_dae, string cust_license, string cust_dng1, string cust_gr_cd, string cust_dng3, string cust_addr5, string cust_dng5, string cust_sabun, string cust_lawno, string cust_tel, string cust_addr1, string cust_addr2, string cust_addr3, string cust_addr4, string cust_dng2)
        {
            // Null arguments are stored as null, and nothing is validated or trimmed.
            this.cust_dng4 = cust_dng4;
            this.cust_div = cust_div;
            this.cust_div2 = cust_div2;
            this.cust_cd = cust_cd;
            this.cust_nm = cust_nm;
            this.cust_dae = cust_dae;
            this.cust_license = cust_license;
            this.cust_dng1 = cust_dng1;
            this.cust_gr_cd = cust_gr_cd;
            this.cust_dng3 = cust_dng3;
            this.cust_addr5 = cust_addr5;
            this.cust_dng5 = cust_dng5;
            this.cust_sabun = cust_sabun;
            this.cust_lawno = cust_lawno;
            this.cust_tel = cust_tel;
            this.cust_addr1 = cust_addr1;
            this.cust_addr2 = cust_addr2;
            this.cust_addr3 = cust_addr3;
            this.cust_addr4 = cust_addr4;
            this.cust_dng2 = cust_dng2;
        }
    }
}
