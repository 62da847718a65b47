/*
 * Contract for the remote dossier service: fetch category lists by type, create and update
 * dossiers, and send print data.
 */
using LORMETEC.GPLXTW.Integration.Models;

namespace LORMETEC.GPLXTW.Integration.Interface
{
    public interface IMotCuaDienTuBgt
    {
        RootCategories GetAllCategories(string categoryType);
        bool CreateDossiers(Dossiers dossier);
        bool UpdateDosssiers(DossiersUpdateStatus obj);
        bool SendDataPrinted(DataPrint dataPrint);
    }
}
