/*
 * Makes a deep copy by binary-serializing the whole object graph into memory and reading it back.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace SolnoLor
{
    public static class ExtensionMethods
    {
      /// <summary>
      /// Scheiben is only the generic type parameter, so this works for any type. The serializer
      /// throws if any object in the graph is not serializable.
      /// </summary>
      public static Scheiben DeepClone<Scheiben>(this Scheiben source)
      {
        using (var stream = new MemoryStream())
        {
          var formatter = new BinaryFormatter();
          formatter.Serialize(stream, source);
          // The stream must be rewound to the start, or Deserialize would begin reading at the end
          // of the written data.
          stream.Position = 0;
          return (Scheiben) formatter.Deserialize(stream);
        }
      }
    }
}
