/*
 * Serves fixed in-memory account data, one country with three provinces, and a login check through
 * a lazily created shared instance that can be reset.
 */
using System.Collections.Generic;

using Rentatix.Definitions.Models.Accounts;

namespace Rentatix.Gateway.APIClient.FakeData
{
  public class FakeAccountApiData
  {
    private static FakeAccountApiData _instance;

    public static FakeAccountApiData Instance
    {
      get
      {
        // Built on first read; after DisposeInstance the next read creates a new instance with a
        // fresh country list.
        if (_instance == null)
          _instance = new FakeAccountApiData();

        return _instance;
      }
    }

    public static void DisposeInstance() => _instance = null;

    #region Data

    readonly List<CountryModel> _countries = new List<CountryModel>
    {
      new CountryModel("CAN", "Canada", new List<ProvinceModel>
      {
        new ProvinceModel("QC", "Québec"),
        new ProvinceModel("NB", "Nouveau-Brunswick"),
        new ProvinceModel("ON", "Ontario")
      })
    };
    #endregion

    #region Method

    /// <summary>
    /// Returns the same list object on every call, so callers' changes persist until the instance
    /// is reset.
    /// </summary>
    public List<CountryModel> GetCountries() => _countries;

    /// <summary>
    /// True only for uppercase 'V'; any other character, including 'v', gives false.
    /// </summary>
    public bool ValidateUserLogged(char response) => response == 'V';


    #endregion

    public FakeAccountApiData() { }
  }
}
