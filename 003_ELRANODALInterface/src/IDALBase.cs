namespace ELRANO.DALInterface
{
    /// <summary>
    /// Marks the data-access interfaces that InterfaceRegister maps to implementations.
    /// </summary>
    public interface IDALBase
    {
    }
}
