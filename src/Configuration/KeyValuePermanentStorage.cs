using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;

namespace MeasConverterGui.Configuration
{
    /// <summary>
    /// Class allow store UI configuration on drive. Class is serializable and all properties are working with Xml serializator - get/set needs to be public.
    /// </summary>
    [Serializable]
    [XmlType("KeyValuePermanentStorage")]
    public class KeyValuePermanentStorage<Tkey,TValue>
    {
        /// <summary>
        /// This is property what store all value read from xml file. Is serializable, properties get/set are public.
        /// </summary>
        private SerializableDictionary<Tkey, TValue> _storage = new SerializableDictionary<Tkey, TValue>();
        /// <summary>
        /// The XML serializer needs a public getter and setter here; a loaded file replaces the
        /// whole dictionary through this setter.
        /// </summary>
        public SerializableDictionary<Tkey, TValue> Storage
        {
            get { return _storage; }
            set { _storage = value; }
        }



        /// <summary>
        /// Contain info about loading way.
        /// If value is true, stored data will be loaded from file (source of storage),
        /// If value is false, stored data are empty and value is stored into file (source of storage =  origin path of class instance)
        /// </summary>
        public bool IsLoaded { get; set; }



        /// <summary>
        /// Contain info about orign path.
        /// </summary>
        public string StorageSourcePath { get; set; }



        /// <summary>
        /// This function insert key and value into storage dictionary. 
        /// </summary>
        /// <param name="key">key to insert</param>
        /// <param name="value">value to insert</param>
        public void Insert(Tkey key,TValue value)
        {
            // Inserting an existing key overwrites its value instead of throwing, so repeated
            // saves of the same setting keep one entry.
            DictionaryUtils.AddOrReplace<Tkey, TValue>(_storage, key, value);
        }


        /// <summary>
        /// This function remove key and value into storage dictionary. 
        /// </summary>
        /// <param name="key">key to remove</param>
        public void Remove(Tkey key)
        {
            // Removing a key that is not present is not an error.
            DictionaryUtils.RemoveIfExist<Tkey, TValue>(_storage, key);
        }



        /// <summary>
        /// Function return value of key, if key not exist, return default value
        /// </summary>
        /// <param name="key">key </param>
        /// <returns></returns>
        public TValue GetValue(Tkey key)
        {
            // A missing key yields default(TValue), for example null for strings or 0 for int, so
            // callers cannot tell a missing key from a stored default.
            return DictionaryUtils.GetValueOrDefault<Tkey, TValue>(_storage,key);
        }



        /// <summary>
        /// Save class into file
        /// </summary>
        /// <param name="target">target file</param>
        public void Save(string target)
        {
            // Save serializes the whole instance, including IsLoaded and StorageSourcePath, and
            // overwrites the target file.
            XmlSerializer<KeyValuePermanentStorage<Tkey, TValue>>.Save(target, this);
        }

        
        /// <summary>
        /// Try load stored data from file
        /// </summary>
        /// <param name="source">source file</param>
        /// <returns></returns>
        public static KeyValuePermanentStorage<Tkey, TValue> Load(string source)
        {
            // TryLoad returns null both for a missing file and for one that fails to deserialize,
            // so the two cases are treated alike here and an unreadable file silently yields an
            // empty storage.
            var result = XmlSerializer<KeyValuePermanentStorage<Tkey, TValue>>.TryLoad(source);
            if (result == null)
            {
                result = new KeyValuePermanentStorage<Tkey, TValue>();
                result.IsLoaded = false;
            }
            else
            {
                result.IsLoaded = true;
            }
            // The path is set after loading in both branches, so any StorageSourcePath value
            // written into the file is always replaced by the path it was actually read from.
            result.StorageSourcePath = source;
            return result;
        }
    }
}
