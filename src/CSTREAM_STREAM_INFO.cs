using System.Collections.Generic;

/// <summary>
/// Stream keys and URLs of the live platforms a profile streams to, one entry each.
/// </summary>
public class CSTREAM_STREAM_INFO
{
    public string GetStreamId { get; set; }

    public List<string> StreamKeyList { get; set; } = new List<string>();

    public List<string> StreamUrlList { get; set; } = new List<string>();
}
