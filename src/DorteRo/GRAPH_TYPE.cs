namespace DorteRo
{
	/// <summary>
	/// Graph type passed to ISingleGraphControl.Initialize: the component chooses the graph for a
	/// device, or builds an audio capture graph for an audio-only device.
	/// </summary>
	public enum GRAPH_TYPE
	{
		GRAPH_TYPE_AUTO,
		GRAPH_TYPE_AUDIO_CAPTURE
	}
}
