/*
 * Groups six string constants whose values equal their names. Because they are const, their values
 * are copied into calling assemblies at compile time, so a changed value needs those callers
 * rebuilt.
 */
namespace LORMETEC.GPLXTW.Integration.Models.MCDT
{
    public class CategoriesType
    {
        public const string ADMINISTRATIVE_REGION = "ADMINISTRATIVE_REGION";
        public const string DOSSIER_STATUS = "DOSSIER_STATUS";
        public const string GOVERNMENT_AGENCY = "GOVERNMENT_AGENCY";
        public const string SERVICE_ADMINISTRATION = "SERVICE_ADMINISTRATION";
        public const string SERVICE_DOMAIN = "SERVICE_DOMAIN";
        public const string VNPOST_CITY_CODE = "VNPOST_CITY_CODE";
    }
}
