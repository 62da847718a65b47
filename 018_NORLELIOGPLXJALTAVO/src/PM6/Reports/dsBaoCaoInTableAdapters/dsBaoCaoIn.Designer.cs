namespace NORLELIO.GPLX.JALTAVO.PM6.Reports.dsBaoCaoInTableAdapters {
    
    public class dsBaoCaoIn {
        public dsBaoCaoIn() {
        }
    }
}
