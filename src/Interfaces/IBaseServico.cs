/*
 * Declares an empty service interface; implementing it takes no members.
 */
namespace Comum.Interfaces
{
    public interface IBaseServico
    {
    }
}
