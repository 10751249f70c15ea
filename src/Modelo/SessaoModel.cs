/*
 * Holds the access token and renewal token pair returned by session calls.
 */
namespace Comum.Modelo
{
  public class SessaoModel
  {
    public string Token { get; set; }
    public string TokenRenew { get; set; }
  }
}
