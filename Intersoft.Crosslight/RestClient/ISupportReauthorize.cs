using System.Threading.Tasks;

namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// An authenticator that can renew the authorization of an account.
    /// </summary>
    public interface ISupportReauthorize
    {
        Task<IAccount> ReauthorizeAsync(IAccount account);
    }
}
