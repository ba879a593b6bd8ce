/*
 * Lazily creates one shared instance that loads a string-to-string key-value store from
 * Program.PathStorageTarget and writes it back there when Save is called.
 */
using System;

namespace MeasConverterGui.Configuration {
	public class PathStorage {
		private static PathStorage _instance;
		
		public static PathStorage Instance {
			get {
				// The first access creates the instance and loads its storage.
				if (_instance == null) {
					Initialize();
				}
				return _instance;
			}
		}
		
		public KeyValuePermanentStorage<String, String> Storage { get; private set; }
		
		private static void Initialize() {
			_instance = new PathStorage();
			_instance.Load();
		}
		
		public void Load() {
			_instance.Storage = KeyValuePermanentStorage<String, String>.Load(Program.PathStorageTarget);
		}
		
		public void Save() {
			Storage.Save(Program.PathStorageTarget);
		}
	}
}
