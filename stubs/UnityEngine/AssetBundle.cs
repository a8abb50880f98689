// Stand-in for the Unity engine: AssetBundle. The stand-in's bundle is a zip archive whose entries are the assets by name.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine {
	public sealed class AssetBundle : Object {
		ZipArchive zip;
		List<Object> assets = new List<Object>();
		internal AssetBundle(byte[] bytes) { zip = new ZipArchive(new MemoryStream(bytes), ZipArchiveMode.Read); }

		// An entry loads as a TextAsset of its bytes.
		public Object Load(string name, Type type) {
			ZipArchiveEntry e = zip == null ? null : zip.GetEntry(name);
			if (e == null || !type.IsAssignableFrom(typeof(TextAsset)))
				return null;
			MemoryStream m = new MemoryStream();
			using (Stream s = e.Open())
				s.CopyTo(m);
			TextAsset asset = new TextAsset(m.ToArray()) { name = name };
			assets.Add(asset);
			return asset;
		}

		public void Unload(bool unloadAllLoadedObjects) {
			if (zip != null)
				zip.Dispose();
			zip = null;
			if (unloadAllLoadedObjects)
				foreach (Object o in assets)
					DestroyImmediate(o);
			assets.Clear();
		}
	}
}
