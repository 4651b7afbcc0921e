/*
 * Contract for entities that expose a readable and writable integer internalID.
 */
namespace Zalrania.BL.Contracts
{
    public interface IBusinessEntity
    {
        int internalID {get; set; }
    }
}
