/*
 * Dictionary helpers that read, remove or write entries without throwing on missing keys,
 * returning the type's default on absence.
 */
using System.Collections.Generic;

namespace MeasConverterGui {
	public static class DictionaryUtils {
		public static TValue GetValueOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key) {
			TValue value;
			if (!dictionary.TryGetValue(key, out value)) {
				return default(TValue);
			}
			return value;
		}
		
		/// <summary>
		/// Returns the removed value, or default, so a stored default looks the same as an absent
		/// key.
		/// </summary>
		public static TValue RemoveIfExist<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key) {
			if (dictionary.ContainsKey(key)) {
				TValue value = dictionary[key];
				dictionary.Remove(key);
				return value;
			}
			return default(TValue);
		}
		
		public static void AddOrReplace<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue value) {
			if (dictionary.ContainsKey(key)) {
				dictionary[key] = value;
			} else {
				dictionary.Add(key, value);
			}
		}
	}
}
