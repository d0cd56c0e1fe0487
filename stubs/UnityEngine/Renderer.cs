// Stand-in for the Unity engine (UnityEngine): renderers, materials, textures, sound and animation,
// and the asset bundles a WWW brings. Nothing is drawn or heard: each keeps the state the project
// sets and reads, and a play prints what the device would play.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material;
	}

	public class MeshRenderer : Renderer { }

	public class Shader : Object
	{
		/// <summary>
		/// Any name gives a new shader in this stub, unlike Unity, where Find returns null for a
		/// shader it cannot find.
		/// </summary>
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	public class Material : Object
	{
		readonly Dictionary<string, Vector4> vectors = new Dictionary<string, Vector4>();
		public Shader shader;
		public Texture mainTexture;
		public Material(Shader shader) { this.shader = shader; name = shader == null ? "" : shader.name; }
		public Vector4 GetVector(string propertyName) { Vector4 v; vectors.TryGetValue(propertyName, out v); return v; }
		public void SetVector(string propertyName, Vector4 vector) { vectors[propertyName] = vector; }
	}

	public class Texture : Object
	{
		public int width, height;
	}

	public class Texture2D : Texture
	{
		public byte[] data;
		/// <summary>Reads the size from a PNG header; other data keeps 0 x 0.</summary>
		internal static Texture2D FromBytes(string name, byte[] bytes)
		{
			var t = new Texture2D { name = name, data = bytes };
			if (bytes != null && bytes.Length >= 24 && bytes[1] == 'P' && bytes[2] == 'N' && bytes[3] == 'G')
			{
				t.width = (bytes[16] << 24) | (bytes[17] << 16) | (bytes[18] << 8) | bytes[19];
				t.height = (bytes[20] << 24) | (bytes[21] << 16) | (bytes[22] << 8) | bytes[23];
			}
			return t;
		}
	}

	public class AudioClip : Object
	{
		public byte[] data;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool playOnAwake = true;
		public bool loop;
		public bool isPlaying { get; private set; }

		public void Play() { Play(0); }
		/// <summary>
		/// The delay is ignored here and the clip starts at once, while in Unity it postpones the
		/// start by that many samples.
		/// </summary>
		public void Play(ulong delay)
		{
			if (clip == null) return;
			isPlaying = true;
			Debug.Log("[audio] play " + clip.name + (loop ? " (loop)" : "") + " on " + gameObject.name);
		}
		public void Stop() { if (isPlaying) Debug.Log("[audio] stop on " + gameObject.name); isPlaying = false; }
		public void Pause() { if (isPlaying) Debug.Log("[audio] pause on " + gameObject.name); isPlaying = false; }
	}

	public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

	public class Animation : Behaviour
	{
		public WrapMode wrapMode;
		public bool playAutomatically = true;
		public bool isPlaying { get; private set; }
		public bool Play() { isPlaying = true; Debug.Log("[animation] play " + gameObject.name + " (" + wrapMode + ")"); return true; }
		public void Stop() { isPlaying = false; }
	}

	/// <summary>An asset bundle: its main asset is a model in this project's plain prefab form.</summary>
	public class AssetBundle : Object
	{
		public Object mainAsset { get; internal set; }
		/// <summary>
		/// Unloading does nothing in this stub, whereas Unity frees the bundle and, when asked, the
		/// objects loaded from it.
		/// </summary>
		public void Unload(bool unloadAllLoadedObjects) { }

		internal static AssetBundle FromBytes(string name, byte[] bytes)
		{
			string file = Path.GetTempFileName();
			try
			{
				File.WriteAllBytes(file, bytes);
				return new AssetBundle { name = name, mainAsset = Prefab.Read(file, Path.GetFileNameWithoutExtension(name)) };
			}
			finally { File.Delete(file); }
		}
	}

	public partial class WWW
	{
		string AssetName { get { return Path.GetFileName(url.Split('?')[0]); } }
		public Texture2D texture { get { return Texture2D.FromBytes(AssetName, bytes); } }
		public AudioClip GetAudioClip(bool threeD, bool stream) { return new AudioClip { name = AssetName, data = bytes }; }
		public AssetBundle assetBundle { get { return bytes == null ? null : AssetBundle.FromBytes(AssetName, bytes); } }
	}
}
