/*
 * Contract for the local dossier service: the same category, dossier and print operations, plus a
 * registration-number lookup and a printed-data fetch, both keyed by maDonVi.
 */
using LORMETEC.GPLXTW.Integration.Models;

namespace LORMETEC.GPLXTW.Integration.Interface
{
    public interface IMotCuaDienTuLocal
    {
        RootCategories GetAllCategories(string categoryType);
        string GetProfileRegistrationNumber(string maDonVi);
        bool CreateDossiers(MsgInboxModel dossier);
        bool UpdateDosssiers(MsgInboxModel obj);
        bool SendDataPrinted(GplxDataModel obj);
        DataPrintedObject GetAllDataPrinted(string maDonVi);

    }
}
