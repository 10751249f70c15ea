/*
 * Holds the credentials and target app that Autenticar sends to the bridge.
 */
namespace Comum.Modelo
{
  public class LoginModel
  {
    public string Login { get; set; }
    public string Senha { get; set; }
    public string App { get; set; }
  }
}
