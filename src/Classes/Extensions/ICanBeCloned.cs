namespace GardeVo.Classes.Extensions
{
    /// <summary>
    /// Marks the classes that ExtensionMethods.Clone copies; they must stay [Serializable].
    /// </summary>
    public interface ICanBeCloned
    {
    }
}
