/*
 * GSFMessage carries a header, payload and hash bytes; both classes keep unknown fields through a
 * round trip.
 */
namespace marble.gsf.protocol
{
	public class GSFMessage : ProtoBuf.Extensible
	{
		public GSFMessageHeader header;
		public byte[] payload;
		public byte[] hashVal;
	}

	public class GSFMessageHeader : ProtoBuf.Extensible
	{
		public int msgId;
		public int correlationID;
		public int seqNo;
	}
}
