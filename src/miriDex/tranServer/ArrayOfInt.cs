/*
 * Gives data contract serialization a named collection type for integer lists.
 */
namespace miriDex.tranServer {
    
    
    /// <summary>
    /// Each item is written as an "int" element.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfInt", Namespace="http://tempuri.org/", ItemName="int")]
    public class ArrayOfInt : System.Collections.Generic.List<int> {
    }
}
