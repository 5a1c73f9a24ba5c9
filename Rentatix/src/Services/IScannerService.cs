/*
 * Contract for scanning a prescription through a Xamarin.Forms INavigation and returning the
 * result as a string.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Services
{
    public interface IScannerService
    {

        #region Methods

        Task<string> ScanPrescriptionAsync(INavigation navigation);

        #endregion

    }
}
