/*
 * Holds the API address and company identifier as settable settings.
 */
namespace Garvirix
{
    public class Config
    {
        public string ApiUrl { get; set; }
        public string CompanyId { get; set; }
    }
}
