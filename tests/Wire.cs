using System.IO;

/// <summary>
/// Writes and reads through GSFProtocolSerializer as a caller does: Serialize to a stream, then
/// Deserialize(stream, null, type) from it.
/// </summary>
internal static class Wire
{
	internal static readonly GSFProtocolSerializer Serializer = new GSFProtocolSerializer();

	internal static byte[] Write(object value)
	{
		MemoryStream stream = new MemoryStream();
		Serializer.Serialize(stream, value);
		return stream.ToArray();
	}

	internal static T Read<T>(byte[] bytes)
	{
		return (T)Serializer.Deserialize(new MemoryStream(bytes), null, typeof(T));
	}
}
