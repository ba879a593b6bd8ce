/*
 * Loads key/value lines from a text file into a sorted dictionary and returns text by key, with
 * marked placeholders for absent or empty entries.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace MeasConverterGui {
	public class LocaleText {
		private SortedDictionary<string, string> _item;

		public LocaleText(string file, char separator, bool trim) {
			_item = new SortedDictionary<string, string>();
			Filename = file;
			char[] charSeparators = {separator};
			using (StreamReader sr = new StreamReader(Filename)) {
				string line;
				while ((line = sr.ReadLine()) != null) {
					string trimline = line.Trim();
					// Blank lines and lines starting with # are skipped.
					if (trimline.StartsWith("#") || trimline == "")
						continue;
					if(trim == true) {
						line = trimline;
					}
					string[] result = line.Split(charSeparators);
					if(!String.IsNullOrEmpty(result[0])) {
					string key = result[0].Trim();
					// Keys are always trimmed; values are trimmed only when trim is set.
					string value = trim ? result[1].Trim() : result[1];
					// Add throws on a duplicate key, so each key may appear once in the file.
					_item.Add(key, value);
					}
				}
			}
		}
		public SortedDictionary<string, String> Dictionary {
			get {
				return _item;
			}
		}

		public string Filename { get; private set; }

		public string this[string key] {
			get {
				string keyTrim = key.Trim();
				// A missing key gives "???:key" and an empty value gives "!!!:key".
				string target = "???:" + keyTrim;
				if (_item.ContainsKey(keyTrim)) {
					string val = _item[keyTrim];
					if (!String.IsNullOrEmpty(val)) {
						target = val;
					} else {
						target = "!!!:" + keyTrim;
					}
				}
				return target;
			}
		}
	}
}
