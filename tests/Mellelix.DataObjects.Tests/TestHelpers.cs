using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;

namespace Mellelix.DataObjects.Tests
{
    internal static class TestHelpers
    {
        /// <summary>
        /// The names of the PropertyChanged notifications the object raises from now on.
        /// </summary>
        public static List<string> RecordChanges(INotifyPropertyChanged source)
        {
            var names = new List<string>();
            source.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            return names;
        }

        /// <summary>
        /// Sends the object across the service boundary and back, as the client and service do.
        /// </summary>
        public static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
