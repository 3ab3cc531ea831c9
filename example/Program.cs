/*
 * Builds a GSFMessage, serializes it into a memory stream with GSFProtocolSerializer and prints
 * the bytes, then reads the message back from the same stream and prints its fields.
 */
using System;
using System.IO;
using marble.gsf.protocol;

GSFMessage message = new GSFMessage
{
	header = new GSFMessageHeader { msgId = 7, seqNo = 3 },
	payload = new byte[] { 0x01, 0x02, 0x03 }
};
GSFProtocolSerializer serializer = new GSFProtocolSerializer();
MemoryStream stream = new MemoryStream();
serializer.Serialize(stream, message);
Console.WriteLine("bytes: " + BitConverter.ToString(stream.ToArray()));
// Serialize leaves the position at the end, so without this rewind Deserialize would start past
// the written bytes.
stream.Position = 0;
GSFMessage read = (GSFMessage)serializer.Deserialize(stream, null, typeof(GSFMessage));
Console.WriteLine("msgId " + read.header.msgId + ", seqNo " + read.header.seqNo + ", payload " + BitConverter.ToString(read.payload));
