// Stand-in for the movie plug-in (MobileMovieTexture), which decodes a movie into a material's
// texture on the device. Here a movie plays for a fixed number of frames and then raises onFinished.
using UnityEngine;

public class MobileMovieTexture : MonoBehaviour
{
	public const int FramesPerMovie = 30;

	public delegate void OnFinished(MobileMovieTexture sender);
	public event OnFinished onFinished;

	public string Path;
	public Material MovieMaterial;
	public bool playAutomatically = true;
	public bool pause;
	public bool isPlaying { get; private set; }
	public int playedFrames { get; private set; }

	void Start()
	{
		if (playAutomatically) Play();
	}

	public void Play()
	{
		isPlaying = true;
		playedFrames = 0;
		Debug.Log("[movie] play " + Path + " on " + gameObject.name);
	}

	public void End()
	{
		isPlaying = false;
	}

	void Update()
	{
		if (!isPlaying || pause) return;
		playedFrames++;
		if (playedFrames < FramesPerMovie) return;
		isPlaying = false;
		if (onFinished != null) onFinished(this);
	}
}
