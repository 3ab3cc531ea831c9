/*
 * Encodes and decodes a fixed set of 23 crypto, configuration, error-code and message types in the
 * protobuf wire format, as a protobuf-net TypeModel with one hand-written Write and Read overload
 * per type instead of reflection. GetKeyImpl turns a Type into a key from the static knownTypes
 * table. Serialize and Deserialize switch on that key and hand the boxed value to the matching
 * overload. Message writers emit numbered fields in ascending order, wrap nested messages in
 * length-prefixed sub-items and keep unknown fields through extension data. Readers loop over
 * field headers, create the target object on first use and merge into any instance passed in. The
 * table, both switches and the overloads share one key numbering, so they must change together.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed class GSFProtocolSerializer : TypeModel
{
	/// <summary>
	/// Maps each supported CLR type to its dense key 0 to 22. It is filled once by the static
	/// constructor and only read afterwards, by GetKeyImpl. Its numbers must equal the case labels
	/// in Serialize and Deserialize: if a type were registered under 5 but Serialize handled it as
	/// case 6, values would be cast to the wrong type.
	/// </summary>
	private static readonly Dictionary<Type, int> knownTypes;

	/// <summary>
	/// Writes field 1 as the cipher type (varint), then fields 2 and 3 as length-delimited byte
	/// arrays, then any retained unknown fields. Nested callers such as the CipherKeyList writer
	/// wrap this output in a sub-item, so this method writes only the body and never a length
	/// prefix.
	/// </summary>
	private static void Write(global::marble.crypto.CipherKeyInfo obj, ProtoWriter writer)
	{
		// The check compares exact types, so a subclass instance throws here instead of having its
		// extra members silently dropped by a writer that only knows these three fields.
		if (obj.GetType() != typeof(global::marble.crypto.CipherKeyInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::marble.crypto.CipherKeyInfo), obj.GetType());
		}
		global::marble.crypto.CipherType cipherType = obj.cipherType;
		// The header is written before the switch and without a default-value check, so the cipher
		// type is present on the wire even for AES128, which encodes as 0.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Explicit enum-to-wire table: AES128 0, AES192 1, AES256 2, CNT128 3, CNT192 4, CNT256 5.
		// For example, CNT192 is written as varint 4. Any enum value outside these six throws
		// through ThrowEnumException, leaving a dangling field-1 header in the writer.
		switch (cipherType)
		{
		default:
			ProtoWriter.ThrowEnumException(writer, cipherType);
			break;
		case global::marble.crypto.CipherType.AES128:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case global::marble.crypto.CipherType.AES192:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::marble.crypto.CipherType.AES256:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::marble.crypto.CipherType.CNT128:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case global::marble.crypto.CipherType.CNT192:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case global::marble.crypto.CipherType.CNT256:
			ProtoWriter.WriteInt32(5, writer);
			break;
		}
		byte[] secretKey = obj.secretKey;
		// A null array is left out entirely. An empty but non-null array is still written as a
		// zero-length field, so the reader receives a field it can tell apart from an absent one.
		if (secretKey != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteBytes(secretKey, writer);
		}
		byte[] aesInitVec = obj.aesInitVec;
		if (aesInitVec != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteBytes(aesInitVec, writer);
		}
		// Re-emits fields that an earlier Read stored in the object's extension data, so fields
		// unknown to this model survive a read-then-write round trip. They are placed after the
		// known fields.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// obj is either null, so a fresh instance is built, or an existing instance to merge into. The
	/// loop ends when ReadFieldHeader returns 0 at the end of the current sub-item or stream. Each
	/// branch creates obj lazily, so an instance exists before any field is stored in it.
	/// </summary>
	private static global::marble.crypto.CipherKeyInfo Read(global::marble.crypto.CipherKeyInfo obj, ProtoReader reader)
	{
		// Starts at the enum default only to make the local definitely assigned. The throwing
		// default case in the switch below keeps an unmapped wire value from ever reaching
		// obj.cipherType.
		global::marble.crypto.CipherType cipherType = default(global::marble.crypto.CipherType);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				byte[] bytes;
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						// Any field number other than 1, 2 or 3 is kept as extension data instead
						// of being skipped, so the Write overload can reproduce it later.
						if (obj == null)
						{
							obj = new global::marble.crypto.CipherKeyInfo();
							// Registers the newly created instance with the reader, the same step
							// that follows every lazy creation in this class.
							ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							obj = new global::marble.crypto.CipherKeyInfo();
							ProtoReader.NoteObject(obj, reader);
						}
						// AppendBytes combines the incoming bytes with whatever array the field
						// already holds. A repeated field 3, or a merge into an object that
						// already has an init vector, concatenates rather than replaces: existing
						// {1,2} plus incoming {3} gives {1,2,3}.
						bytes = ProtoReader.AppendBytes(obj.aesInitVec, reader);
						if (bytes != null)
						{
							obj.aesInitVec = bytes;
						}
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new global::marble.crypto.CipherKeyInfo();
						ProtoReader.NoteObject(obj, reader);
					}
					// Same append rule as the init vector: a second field 2, or a pre-filled
					// secretKey on a merged object, is extended with the new bytes instead of
					// overwritten.
					bytes = ProtoReader.AppendBytes(obj.secretKey, reader);
					if (bytes != null)
					{
						obj.secretKey = bytes;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::marble.crypto.CipherKeyInfo();
					ProtoReader.NoteObject(obj, reader);
				}
				// Inverse of the write table. For example, varint 2 becomes AES256, and 6 or any
				// negative value throws. A repeated field 1 simply overwrites, so the last one on
				// the wire wins.
				int enumValue = reader.ReadInt32();
				switch (enumValue)
				{
				default:
					reader.ThrowEnumException(typeof(global::marble.crypto.CipherType), enumValue);
					break;
				case 0:
					cipherType = global::marble.crypto.CipherType.AES128;
					break;
				case 1:
					cipherType = global::marble.crypto.CipherType.AES192;
					break;
				case 2:
					cipherType = global::marble.crypto.CipherType.AES256;
					break;
				case 3:
					cipherType = global::marble.crypto.CipherType.CNT128;
					break;
				case 4:
					cipherType = global::marble.crypto.CipherType.CNT192;
					break;
				case 5:
					cipherType = global::marble.crypto.CipherType.CNT256;
					break;
				}
				obj.cipherType = cipherType;
			}
		}
		// Input with no fields at all, such as a zero-length sub-item, still produces a fresh
		// instance, so this Read never returns null.
		if (obj == null)
		{
			obj = new global::marble.crypto.CipherKeyInfo();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Each list element becomes its own field-1 length-delimited sub-message (a repeated, unpacked
	/// field). A null list and an empty list both write nothing, so a reader cannot tell them
	/// apart.
	/// </summary>
	private static void Write(global::marble.crypto.CipherKeyList obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::marble.crypto.CipherKeyList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::marble.crypto.CipherKeyList), obj.GetType());
		}
		List<global::marble.crypto.CipherKeyInfo> keyInfos = obj.keyInfos;
		if (keyInfos != null)
		{
			// The nested Write calls GetType on each element, so the list must not contain null
			// entries.
			foreach (global::marble.crypto.CipherKeyInfo current in keyInfos)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem opens a length-prefixed region and EndSubItem closes it using the
				// same token. Each start must be paired with its own end in order, or the nesting
				// of later fields breaks.
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads a run of field-1 sub-messages into CipherKeyInfo items. Anything else goes to
	/// extension data, and an empty input yields an empty instance.
	/// </summary>
	private static global::marble.crypto.CipherKeyList Read(global::marble.crypto.CipherKeyList obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					obj = new global::marble.crypto.CipherKeyList();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					obj = new global::marble.crypto.CipherKeyList();
					ProtoReader.NoteObject(obj, reader);
				}
				// When keyInfos already holds a list, decoded items are appended after its current
				// entries rather than replacing them.
				List<global::marble.crypto.CipherKeyInfo> list = obj.keyInfos ?? new List<global::marble.crypto.CipherKeyInfo>();
				// The outer loop has already consumed the first element's header.
				// TryReadFieldHeader consumes the next header only when it is field 1 again, so a
				// run of consecutive elements is read here in one pass. If another field
				// interrupts the run, the outer loop picks up the next field-1 element later.
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes each element a fresh CipherKeyInfo instead of merging
					// successive elements into one object.
					global::marble.crypto.CipherKeyInfo item = Read((global::marble.crypto.CipherKeyInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if (obj == null)
		{
			obj = new global::marble.crypto.CipherKeyList();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Standalone writer used when a CipherType itself is the value passed to Serialize (key 2). It
	/// wraps the enum as field 1 with the same 0 to 5 table as the CipherKeyInfo field.
	/// </summary>
	private static void Write(global::marble.crypto.CipherType obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (obj)
		{
		default:
			ProtoWriter.ThrowEnumException(writer, obj);
			break;
		case global::marble.crypto.CipherType.AES128:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case global::marble.crypto.CipherType.AES192:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::marble.crypto.CipherType.AES256:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::marble.crypto.CipherType.CNT128:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case global::marble.crypto.CipherType.CNT192:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case global::marble.crypto.CipherType.CNT256:
			ProtoWriter.WriteInt32(5, writer);
			break;
		}
	}

	/// <summary>
	/// Reads one int32 and maps it back through the 0 to 5 table. The result depends only on the
	/// integer read, not on the obj argument.
	/// </summary>
	private static global::marble.crypto.CipherType Read(global::marble.crypto.CipherType obj, ProtoReader reader)
	{
		global::marble.crypto.CipherType result = default(global::marble.crypto.CipherType);
		int enumValue = reader.ReadInt32();
		switch (enumValue)
		{
		default:
			reader.ThrowEnumException(typeof(global::marble.crypto.CipherType), enumValue);
			break;
		case 0:
			result = global::marble.crypto.CipherType.AES128;
			break;
		case 1:
			result = global::marble.crypto.CipherType.AES192;
			break;
		case 2:
			result = global::marble.crypto.CipherType.AES256;
			break;
		case 3:
			result = global::marble.crypto.CipherType.CNT128;
			break;
		case 4:
			result = global::marble.crypto.CipherType.CNT192;
			break;
		case 5:
			result = global::marble.crypto.CipherType.CNT256;
			break;
		}
		return result;
	}

	/// <summary>
	/// HashType is not a field of any message in this model, and this private overload is reached
	/// only through Serialize key 3. The table is SHA1 0 and SHA256 1, and anything else throws.
	/// </summary>
	private static void Write(global::marble.crypto.HashType obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (obj)
		{
		default:
			ProtoWriter.ThrowEnumException(writer, obj);
			break;
		case global::marble.crypto.HashType.SHA1:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case global::marble.crypto.HashType.SHA256:
			ProtoWriter.WriteInt32(1, writer);
			break;
		}
	}

	/// <summary>
	/// Accepts only 0 and 1. For example, 1 becomes SHA256 and 2 throws.
	/// </summary>
	private static global::marble.crypto.HashType Read(global::marble.crypto.HashType obj, ProtoReader reader)
	{
		global::marble.crypto.HashType result = default(global::marble.crypto.HashType);
		int enumValue = reader.ReadInt32();
		switch (enumValue)
		{
		default:
			reader.ThrowEnumException(typeof(global::marble.crypto.HashType), enumValue);
			break;
		case 0:
			result = global::marble.crypto.HashType.SHA1;
			break;
		case 1:
			result = global::marble.crypto.HashType.SHA256;
			break;
		}
		return result;
	}

	/// <summary>
	/// Writes the HMAC type as field 1 (always present, even for value 0), then the key as
	/// length-delimited field 2 when non-null, then retained unknown fields.
	/// </summary>
	private static void Write(global::marble.crypto.HMACInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::marble.crypto.HMACInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::marble.crypto.HMACInfo), obj.GetType());
		}
		global::marble.crypto.HMACType hmacType = obj.hmacType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Table: HMAC_SHA1 0, HMAC_SHA256 1, HMAC_SHAKE128 2. Any other value throws after the
		// header has been written.
		switch (hmacType)
		{
		default:
			ProtoWriter.ThrowEnumException(writer, hmacType);
			break;
		case global::marble.crypto.HMACType.HMAC_SHA1:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case global::marble.crypto.HMACType.HMAC_SHA256:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::marble.crypto.HMACType.HMAC_SHAKE128:
			ProtoWriter.WriteInt32(2, writer);
			break;
		}
		byte[] hmacKey = obj.hmacKey;
		if (hmacKey != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteBytes(hmacKey, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Same lazy-create, merge and extension-data pattern as the CipherKeyInfo reader, with field 1
	/// as the HMAC type and field 2 as the key.
	/// </summary>
	private static global::marble.crypto.HMACInfo Read(global::marble.crypto.HMACInfo obj, ProtoReader reader)
	{
		global::marble.crypto.HMACType hmacType = default(global::marble.crypto.HMACType);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						obj = new global::marble.crypto.HMACInfo();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new global::marble.crypto.HMACInfo();
						ProtoReader.NoteObject(obj, reader);
					}
					// A repeated field 2, or an existing hmacKey on a merged object, is extended
					// with the new bytes rather than replaced.
					byte[] bytes = ProtoReader.AppendBytes(obj.hmacKey, reader);
					if (bytes != null)
					{
						obj.hmacKey = bytes;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::marble.crypto.HMACInfo();
					ProtoReader.NoteObject(obj, reader);
				}
				int enumValue = reader.ReadInt32();
				// Varint 0, 1 and 2 map back to the three HMAC types. Any other integer throws
				// before obj.hmacType is touched.
				switch (enumValue)
				{
				default:
					reader.ThrowEnumException(typeof(global::marble.crypto.HMACType), enumValue);
					break;
				case 0:
					hmacType = global::marble.crypto.HMACType.HMAC_SHA1;
					break;
				case 1:
					hmacType = global::marble.crypto.HMACType.HMAC_SHA256;
					break;
				case 2:
					hmacType = global::marble.crypto.HMACType.HMAC_SHAKE128;
					break;
				}
				obj.hmacType = hmacType;
			}
		}
		if (obj == null)
		{
			obj = new global::marble.crypto.HMACInfo();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Same repeated-sub-message layout as CipherKeyList: one field-1 sub-item per HMACInfo. Null
	/// and empty lists both write nothing.
	/// </summary>
	private static void Write(global::marble.crypto.HMACInfoList obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::marble.crypto.HMACInfoList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::marble.crypto.HMACInfoList), obj.GetType());
		}
		List<global::marble.crypto.HMACInfo> hmacInfos = obj.hmacInfos;
		if (hmacInfos != null)
		{
			foreach (global::marble.crypto.HMACInfo current in hmacInfos)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				// Elements must be non-null, because the nested Write calls GetType on each.
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Collects a run of field-1 sub-messages as fresh HMACInfo objects. Other fields go to
	/// extension data.
	/// </summary>
	private static global::marble.crypto.HMACInfoList Read(global::marble.crypto.HMACInfoList obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					obj = new global::marble.crypto.HMACInfoList();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					obj = new global::marble.crypto.HMACInfoList();
					ProtoReader.NoteObject(obj, reader);
				}
				// Items go after any entries already present in an existing hmacInfos list.
				List<global::marble.crypto.HMACInfo> list = obj.hmacInfos ?? new List<global::marble.crypto.HMACInfo>();
				do
				{
					// Consecutive field-1 entries are consumed in this do-while through
					// TryReadFieldHeader, one sub-item per element.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::marble.crypto.HMACInfo item = Read((global::marble.crypto.HMACInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if (obj == null)
		{
			obj = new global::marble.crypto.HMACInfoList();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Standalone form for Serialize key 6, using the same 0 to 2 table as the HMACInfo field.
	/// </summary>
	private static void Write(global::marble.crypto.HMACType obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (obj)
		{
		default:
			ProtoWriter.ThrowEnumException(writer, obj);
			break;
		case global::marble.crypto.HMACType.HMAC_SHA1:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case global::marble.crypto.HMACType.HMAC_SHA256:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::marble.crypto.HMACType.HMAC_SHAKE128:
			ProtoWriter.WriteInt32(2, writer);
			break;
		}
	}

	/// <summary>
	/// Maps 0 to 2 back to the HMAC types and throws on anything else. The obj argument plays no
	/// part in the result.
	/// </summary>
	private static global::marble.crypto.HMACType Read(global::marble.crypto.HMACType obj, ProtoReader reader)
	{
		global::marble.crypto.HMACType result = default(global::marble.crypto.HMACType);
		int enumValue = reader.ReadInt32();
		switch (enumValue)
		{
		default:
			reader.ThrowEnumException(typeof(global::marble.crypto.HMACType), enumValue);
			break;
		case 0:
			result = global::marble.crypto.HMACType.HMAC_SHA1;
			break;
		case 1:
			result = global::marble.crypto.HMACType.HMAC_SHA256;
			break;
		case 2:
			result = global::marble.crypto.HMACType.HMAC_SHAKE128;
			break;
		}
		return result;
	}

	/// <summary>
	/// Uses field numbers 4 and 5 only. Both hold a nested AWSMetricAlarmInfo sub-message and are
	/// skipped when null.
	/// </summary>
	private static void Write(global::marble.gsf.constant.AWSAutoScalingInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::marble.gsf.constant.AWSAutoScalingInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::marble.gsf.constant.AWSAutoScalingInfo), obj.GetType());
		}
		// stopAccept goes out as field 4, before terminiateInstance as field 5, keeping fields in
		// ascending order.
		global::marble.gsf.constant.AWSMetricAlarmInfo stopAccept = obj.stopAccept;
		if (stopAccept != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(stopAccept, writer);
			Write(stopAccept, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		global::marble.gsf.constant.AWSMetricAlarmInfo terminiateInstance = obj.terminiateInstance;
		if (terminiateInstance != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(terminiateInstance, writer);
			Write(terminiateInstance, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Any field number other than 4 and 5, including 1 to 3, is routed to extension data.
	/// </summary>
	private static global::marble.gsf.constant.AWSAutoScalingInfo Read(global::marble.gsf.constant.AWSAutoScalingInfo obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 4)
			{
				if (fieldNumber != 5)
				{
					if (obj == null)
					{
						obj = new global::marble.gsf.constant.AWSAutoScalingInfo();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new global::marble.gsf.constant.AWSAutoScalingInfo();
						ProtoReader.NoteObject(obj, reader);
					}
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// The current terminiateInstance is passed in, so a repeated field 5 merges
					// into the same object (protobuf merge rules). For example, a first occurrence
					// setting metricName and a second setting limitCount leave both set.
					global::marble.gsf.constant.AWSMetricAlarmInfo terminiateInstance = Read(obj.terminiateInstance, reader);
					ProtoReader.EndSubItem(token, reader);
					if (terminiateInstance != null)
					{
						obj.terminiateInstance = terminiateInstance;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::marble.gsf.constant.AWSAutoScalingInfo();
					ProtoReader.NoteObject(obj, reader);
				}
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// Same merge rule for field 4: the existing stopAccept is filled in place rather
				// than replaced by a new object.
				global::marble.gsf.constant.AWSMetricAlarmInfo stopAccept = Read(obj.stopAccept, reader);
				ProtoReader.EndSubItem(token, reader);
				if (stopAccept != null)
				{
					obj.stopAccept = stopAccept;
				}
			}
		}
		if (obj == null)
		{
			obj = new global::marble.gsf.constant.AWSAutoScalingInfo();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes three strings as fields 1 to 3 and the auto-scaling block as nested field 4. Null
	/// strings are skipped, while empty strings are written as zero-length fields.
	/// </summary>
	private static void Write(global::marble.gsf.constant.AWSInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::marble.gsf.constant.AWSInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::marble.gsf.constant.AWSInfo), obj.GetType());
		}
		string accessKeyId = obj.accessKeyId;
		if (accessKeyId != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(accessKeyId, writer);
		}
		string secretAccessKey = obj.secretAccessKey;
		if (secretAccessKey != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(secretAccessKey, writer);
		}
		string region = obj.region;
		if (region != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(region, writer);
		}
		// The nested block is written through the AWSAutoScalingInfo overload inside its own
		// length-prefixed sub-item.
		global::marble.gsf.constant.AWSAutoScalingInfo autoScalingInfo = obj.autoScalingInfo;
		if (autoScalingInfo != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(autoScalingInfo, writer);
			Write(autoScalingInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Strings are overwritten on each occurrence (last one wins), while field 4 merges into any
	/// existing autoScalingInfo.
	/// </summary>
	private static global::marble.gsf.constant.AWSInfo Read(global::marble.gsf.constant.AWSInfo obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (obj == null)
							{
								obj = new global::marble.gsf.constant.AWSInfo();
								ProtoReader.NoteObject(obj, reader);
							}
							reader.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								obj = new global::marble.gsf.constant.AWSInfo();
								ProtoReader.NoteObject(obj, reader);
							}
							SubItemToken token = ProtoReader.StartSubItem(reader);
							// Passing obj.autoScalingInfo lets a repeated field 4 accumulate into
							// one object instead of discarding earlier contents.
							global::marble.gsf.constant.AWSAutoScalingInfo autoScalingInfo = Read(obj.autoScalingInfo, reader);
							ProtoReader.EndSubItem(token, reader);
							if (autoScalingInfo != null)
							{
								obj.autoScalingInfo = autoScalingInfo;
							}
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new global::marble.gsf.constant.AWSInfo();
							ProtoReader.NoteObject(obj, reader);
						}
						// Only a non-null string replaces region, so an absent field leaves
						// whatever value the instance already held.
						string text = reader.ReadString();
						if (text != null)
						{
							obj.region = text;
						}
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new global::marble.gsf.constant.AWSInfo();
						ProtoReader.NoteObject(obj, reader);
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.secretAccessKey = text;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::marble.gsf.constant.AWSInfo();
					ProtoReader.NoteObject(obj, reader);
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.accessKeyId = text;
				}
			}
		}
		if (obj == null)
		{
			obj = new global::marble.gsf.constant.AWSInfo();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Strings in fields 1, 2 and 5 are skipped when null. period_sec and limitCount in fields 3
	/// and 4 are always written, even when 0.
	/// </summary>
	private static void Write(global::marble.gsf.constant.AWSMetricAlarmInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::marble.gsf.constant.AWSMetricAlarmInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::marble.gsf.constant.AWSMetricAlarmInfo), obj.GetType());
		}
		// The @ prefix only escapes the C# keyword so namespace can be used as a member name. On
		// the wire it is plain field 1.
		string @namespace = obj.@namespace;
		if (@namespace != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(@namespace, writer);
		}
		string metricName = obj.metricName;
		if (metricName != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(metricName, writer);
		}
		// WriteInt32 uses protobuf's plain int32 varint, so negative numbers are sign-extended.
		// For example, period_sec -1 takes ten bytes on the wire, while 60 takes one.
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.period_sec, writer);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.limitCount, writer);
		string sns_topic_name = obj.sns_topic_name;
		if (sns_topic_name != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(sns_topic_name, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fields 1 to 5 are stored and anything else goes to extension data. Repeated scalars
	/// overwrite, so the last value wins.
	/// </summary>
	private static global::marble.gsf.constant.AWSMetricAlarmInfo Read(global::marble.gsf.constant.AWSMetricAlarmInfo obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (obj == null)
								{
									obj = new global::marble.gsf.constant.AWSMetricAlarmInfo();
									ProtoReader.NoteObject(obj, reader);
								}
								reader.AppendExtensionData(obj);
							}
							else
							{
								if (obj == null)
								{
									obj = new global::marble.gsf.constant.AWSMetricAlarmInfo();
									ProtoReader.NoteObject(obj, reader);
								}
								string text = reader.ReadString();
								if (text != null)
								{
									obj.sns_topic_name = text;
								}
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new global::marble.gsf.constant.AWSMetricAlarmInfo();
								ProtoReader.NoteObject(obj, reader);
							}
							// Direct assignment without a null check, because ReadInt32 returns a
							// value type.
							obj.limitCount = reader.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new global::marble.gsf.constant.AWSMetricAlarmInfo();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.period_sec = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new global::marble.gsf.constant.AWSMetricAlarmInfo();
						ProtoReader.NoteObject(obj, reader);
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.metricName = text;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::marble.gsf.constant.AWSMetricAlarmInfo();
					ProtoReader.NoteObject(obj, reader);
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.@namespace = text;
				}
			}
		}
		if (obj == null)
		{
			obj = new global::marble.gsf.constant.AWSMetricAlarmInfo();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Field 1 holds the HTTP method (always written), field 2 the URL, field 3 one sub-message per
	/// header entry, field 4 the body and field 5 the region.
	/// </summary>
	private static void Write(global::marble.gsf.constant.AWSServiceRequestInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::marble.gsf.constant.AWSServiceRequestInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::marble.gsf.constant.AWSServiceRequestInfo), obj.GetType());
		}
		global::marble.gsf.constant.HttpMethod method = obj.method;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Table: HTTP_GET 0 and HTTP_POST 1. Other values throw.
		switch (method)
		{
		default:
			ProtoWriter.ThrowEnumException(writer, method);
			break;
		case global::marble.gsf.constant.HttpMethod.HTTP_GET:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case global::marble.gsf.constant.HttpMethod.HTTP_POST:
			ProtoWriter.WriteInt32(1, writer);
			break;
		}
		string url = obj.url;
		if (url != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(url, writer);
		}
		List<global::marble.gsf.constant.HTTPHeaderContent> header = obj.header;
		if (header != null)
		{
			// Each header entry becomes a separate field-3 sub-item. A null entry would fail in
			// the nested Write at GetType.
			foreach (global::marble.gsf.constant.HTTPHeaderContent current in header)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		string body = obj.body;
		// Unlike the other strings, an empty body is treated like a null one and not written. An
		// instance whose body is "" therefore reads back with whatever body the new instance
		// starts with.
		if (body != null && body != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(body, writer);
		}
		string region = obj.region;
		if (region != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(region, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// The method field goes through the local httpMethod and throws on integers other than 0 and
	/// 1. Headers accumulate, strings overwrite, and other fields go to extension data.
	/// </summary>
	private static global::marble.gsf.constant.AWSServiceRequestInfo Read(global::marble.gsf.constant.AWSServiceRequestInfo obj, ProtoReader reader)
	{
		global::marble.gsf.constant.HttpMethod httpMethod = default(global::marble.gsf.constant.HttpMethod);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (obj == null)
								{
									obj = new global::marble.gsf.constant.AWSServiceRequestInfo();
									ProtoReader.NoteObject(obj, reader);
								}
								reader.AppendExtensionData(obj);
							}
							else
							{
								if (obj == null)
								{
									obj = new global::marble.gsf.constant.AWSServiceRequestInfo();
									ProtoReader.NoteObject(obj, reader);
								}
								string text = reader.ReadString();
								if (text != null)
								{
									obj.region = text;
								}
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new global::marble.gsf.constant.AWSServiceRequestInfo();
								ProtoReader.NoteObject(obj, reader);
							}
							string text = reader.ReadString();
							if (text != null)
							{
								obj.body = text;
							}
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new global::marble.gsf.constant.AWSServiceRequestInfo();
							ProtoReader.NoteObject(obj, reader);
						}
						// Decoded header entries are appended after any entries already in an
						// existing header list.
						List<global::marble.gsf.constant.HTTPHeaderContent> list = obj.header ?? new List<global::marble.gsf.constant.HTTPHeaderContent>();
						// Consecutive field-3 sub-items are consumed together, each read into a
						// fresh HTTPHeaderContent.
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							global::marble.gsf.constant.HTTPHeaderContent item = Read((global::marble.gsf.constant.HTTPHeaderContent)null, reader);
							ProtoReader.EndSubItem(token, reader);
							list.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new global::marble.gsf.constant.AWSServiceRequestInfo();
						ProtoReader.NoteObject(obj, reader);
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.url = text;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::marble.gsf.constant.AWSServiceRequestInfo();
					ProtoReader.NoteObject(obj, reader);
				}
				int enumValue = reader.ReadInt32();
				switch (enumValue)
				{
				default:
					reader.ThrowEnumException(typeof(global::marble.gsf.constant.HttpMethod), enumValue);
					break;
				case 0:
					httpMethod = global::marble.gsf.constant.HttpMethod.HTTP_GET;
					break;
				case 1:
					httpMethod = global::marble.gsf.constant.HttpMethod.HTTP_POST;
					break;
				}
				obj.method = httpMethod;
			}
		}
		if (obj == null)
		{
			obj = new global::marble.gsf.constant.AWSServiceRequestInfo();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Standalone form for Serialize key 11. The table is MANUAL 0 and AUTOCOMMIT 1, written as
	/// nested ifs with the same effect as a switch.
	/// </summary>
	private static void Write(global::marble.gsf.constant.CommitMode obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (obj != global::marble.gsf.constant.CommitMode.MANUAL)
		{
			if (obj != global::marble.gsf.constant.CommitMode.AUTOCOMMIT)
			{
				ProtoWriter.ThrowEnumException(writer, obj);
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// 0 becomes MANUAL and 1 becomes AUTOCOMMIT. Any other integer throws.
	/// </summary>
	private static global::marble.gsf.constant.CommitMode Read(global::marble.gsf.constant.CommitMode obj, ProtoReader reader)
	{
		global::marble.gsf.constant.CommitMode result = default(global::marble.gsf.constant.CommitMode);
		int enumValue = reader.ReadInt32();
		if (enumValue != 0)
		{
			if (enumValue != 1)
			{
				reader.ThrowEnumException(typeof(global::marble.gsf.constant.CommitMode), enumValue);
			}
			else
			{
				result = global::marble.gsf.constant.CommitMode.AUTOCOMMIT;
			}
		}
		else
		{
			result = global::marble.gsf.constant.CommitMode.MANUAL;
		}
		return result;
	}

	/// <summary>
	/// Explicit wire integers that do not follow declaration order: OCI_DEFAULT 6, OCI_SYSDBA 3,
	/// OCI_SYSOPER 7, OCI_PRELIM_AUTH 1. Changing any of them changes the encoded format. The same
	/// table is repeated inline in the OTLConnectPoolConfig writer.
	/// </summary>
	private static void Write(global::marble.gsf.constant.ConnectionMode obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (obj != global::marble.gsf.constant.ConnectionMode.OCI_DEFAULT)
		{
			if (obj != global::marble.gsf.constant.ConnectionMode.OCI_SYSDBA)
			{
				if (obj != global::marble.gsf.constant.ConnectionMode.OCI_SYSOPER)
				{
					if (obj != global::marble.gsf.constant.ConnectionMode.OCI_PRELIM_AUTH)
					{
						ProtoWriter.ThrowEnumException(writer, obj);
					}
					else
					{
						ProtoWriter.WriteInt32(1, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(7, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(3, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(6, writer);
		}
	}

	/// <summary>
	/// Inverse table for 1, 3, 7 and 6. Zero is not a mapped value, so a 0 on the wire throws here
	/// even though 0 is the usual protobuf default.
	/// </summary>
	private static global::marble.gsf.constant.ConnectionMode Read(global::marble.gsf.constant.ConnectionMode obj, ProtoReader reader)
	{
		global::marble.gsf.constant.ConnectionMode result = default(global::marble.gsf.constant.ConnectionMode);
		int enumValue = reader.ReadInt32();
		if (enumValue != 1)
		{
			if (enumValue != 3)
			{
				if (enumValue != 7)
				{
					if (enumValue != 6)
					{
						reader.ThrowEnumException(typeof(global::marble.gsf.constant.ConnectionMode), enumValue);
					}
					else
					{
						result = global::marble.gsf.constant.ConnectionMode.OCI_DEFAULT;
					}
				}
				else
				{
					result = global::marble.gsf.constant.ConnectionMode.OCI_SYSOPER;
				}
			}
			else
			{
				result = global::marble.gsf.constant.ConnectionMode.OCI_SYSDBA;
			}
		}
		else
		{
			result = global::marble.gsf.constant.ConnectionMode.OCI_PRELIM_AUTH;
		}
		return result;
	}

	/// <summary>
	/// Only two members are encodable: DEFAULT_RECIEVE_BUFFER_SIZE as 4 and GSF_ALIVE_CHECK_PER_SEC
	/// as 10236. The integers are written as given, and any other member throws.
	/// </summary>
	private static void Write(global::marble.gsf.constant.GSFConstValue obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (obj != global::marble.gsf.constant.GSFConstValue.DEFAULT_RECIEVE_BUFFER_SIZE)
		{
			if (obj != global::marble.gsf.constant.GSFConstValue.GSF_ALIVE_CHECK_PER_SEC)
			{
				ProtoWriter.ThrowEnumException(writer, obj);
			}
			else
			{
				ProtoWriter.WriteInt32(10236, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(4, writer);
		}
	}

	/// <summary>
	/// Accepts exactly 4 and 10236. For example, 5 throws ThrowEnumException.
	/// </summary>
	private static global::marble.gsf.constant.GSFConstValue Read(global::marble.gsf.constant.GSFConstValue obj, ProtoReader reader)
	{
		global::marble.gsf.constant.GSFConstValue result = default(global::marble.gsf.constant.GSFConstValue);
		int enumValue = reader.ReadInt32();
		if (enumValue != 4)
		{
			if (enumValue != 10236)
			{
				reader.ThrowEnumException(typeof(global::marble.gsf.constant.GSFConstValue), enumValue);
			}
			else
			{
				result = global::marble.gsf.constant.GSFConstValue.GSF_ALIVE_CHECK_PER_SEC;
			}
		}
		else
		{
			result = global::marble.gsf.constant.GSFConstValue.DEFAULT_RECIEVE_BUFFER_SIZE;
		}
		return result;
	}

	/// <summary>
	/// listen_port and threadPoolCount are always written. Fields 4 to 7 are skipped when they
	/// equal 10, 60, 70 and 10 respectively, and no_delay is written only when true. httpAdmin and
	/// awsInfo are nested sub-messages as fields 8 and 9.
	/// </summary>
	private static void Write(global::marble.gsf.constant.GSFServerConfig obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::marble.gsf.constant.GSFServerConfig))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::marble.gsf.constant.GSFServerConfig), obj.GetType());
		}
		string listen_ip = obj.listen_ip;
		if (listen_ip != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(listen_ip, writer);
		}
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.listen_port, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.threadPoolCount, writer);
		int idle_timer_interval_sec = obj.idle_timer_interval_sec;
		// A value of 10 is not written. On read, an absent field 4 leaves idle_timer_interval_sec
		// at whatever the instance already held, so 10 comes back only if the instance starts at
		// 10. For example, 15 is written as field 4 with varint 15.
		if (idle_timer_interval_sec != 10)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(idle_timer_interval_sec, writer);
		}
		int idle_timeout_sec = obj.idle_timeout_sec;
		// Same default-skip rule with 60: idle_timeout_sec 60 writes nothing, while 90 writes
		// field 5.
		if (idle_timeout_sec != 60)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(idle_timeout_sec, writer);
		}
		int ghost_timeout_sec = obj.ghost_timeout_sec;
		// 70 is the skipped value for field 6.
		if (ghost_timeout_sec != 70)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(ghost_timeout_sec, writer);
		}
		int max_send_queue_size = obj.max_send_queue_size;
		// 10 is the skipped value for field 7.
		if (max_send_queue_size != 10)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(max_send_queue_size, writer);
		}
		global::marble.gsf.constant.HttpAdmin httpAdmin = obj.httpAdmin;
		if (httpAdmin != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(httpAdmin, writer);
			Write(httpAdmin, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		global::marble.gsf.constant.AWSInfo awsInfo = obj.awsInfo;
		if (awsInfo != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(awsInfo, writer);
			Write(awsInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		bool no_delay = obj.no_delay;
		// false is never written, so a reader sees no_delay only when it is true. An absent field
		// leaves the instance's current value.
		if (no_delay)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(no_delay, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every scalar overwrites on each occurrence. Fields 8 and 9 merge into the existing httpAdmin
	/// and awsInfo objects, and numbers above 10 go to extension data.
	/// </summary>
	private static global::marble.gsf.constant.GSFServerConfig Read(global::marble.gsf.constant.GSFServerConfig obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (fieldNumber != 6)
								{
									if (fieldNumber != 7)
									{
										if (fieldNumber != 8)
										{
											if (fieldNumber != 9)
											{
												if (fieldNumber != 10)
												{
													if (obj == null)
													{
														obj = new global::marble.gsf.constant.GSFServerConfig();
														ProtoReader.NoteObject(obj, reader);
													}
													reader.AppendExtensionData(obj);
												}
												else
												{
													if (obj == null)
													{
														obj = new global::marble.gsf.constant.GSFServerConfig();
														ProtoReader.NoteObject(obj, reader);
													}
													obj.no_delay = reader.ReadBoolean();
												}
											}
											else
											{
												if (obj == null)
												{
													obj = new global::marble.gsf.constant.GSFServerConfig();
													ProtoReader.NoteObject(obj, reader);
												}
												SubItemToken token = ProtoReader.StartSubItem(reader);
												// The current awsInfo is passed in, so a repeated
												// field 9 merges into one AWSInfo instead of
												// replacing it.
												global::marble.gsf.constant.AWSInfo awsInfo = Read(obj.awsInfo, reader);
												ProtoReader.EndSubItem(token, reader);
												if (awsInfo != null)
												{
													obj.awsInfo = awsInfo;
												}
											}
										}
										else
										{
											if (obj == null)
											{
												obj = new global::marble.gsf.constant.GSFServerConfig();
												ProtoReader.NoteObject(obj, reader);
											}
											SubItemToken token = ProtoReader.StartSubItem(reader);
											// A repeated field 8 merges into the same HttpAdmin in
											// the same way.
											global::marble.gsf.constant.HttpAdmin httpAdmin = Read(obj.httpAdmin, reader);
											ProtoReader.EndSubItem(token, reader);
											if (httpAdmin != null)
											{
												obj.httpAdmin = httpAdmin;
											}
										}
									}
									else
									{
										if (obj == null)
										{
											obj = new global::marble.gsf.constant.GSFServerConfig();
											ProtoReader.NoteObject(obj, reader);
										}
										obj.max_send_queue_size = reader.ReadInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										obj = new global::marble.gsf.constant.GSFServerConfig();
										ProtoReader.NoteObject(obj, reader);
									}
									obj.ghost_timeout_sec = reader.ReadInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new global::marble.gsf.constant.GSFServerConfig();
									ProtoReader.NoteObject(obj, reader);
								}
								obj.idle_timeout_sec = reader.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new global::marble.gsf.constant.GSFServerConfig();
								ProtoReader.NoteObject(obj, reader);
							}
							obj.idle_timer_interval_sec = reader.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new global::marble.gsf.constant.GSFServerConfig();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.threadPoolCount = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new global::marble.gsf.constant.GSFServerConfig();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.listen_port = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::marble.gsf.constant.GSFServerConfig();
					ProtoReader.NoteObject(obj, reader);
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.listen_ip = text;
				}
			}
		}
		if (obj == null)
		{
			obj = new global::marble.gsf.constant.GSFServerConfig();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// ip is written when non-null, and port and timeout are always written. Pool sizes are
	/// unsigned varints, skipped at their values 5 (minimum) and 50 (maximum).
	/// </summary>
	private static void Write(global::marble.gsf.constant.HiredisConnectPoolConfig obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::marble.gsf.constant.HiredisConnectPoolConfig))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::marble.gsf.constant.HiredisConnectPoolConfig), obj.GetType());
		}
		string ip = obj.ip;
		if (ip != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(ip, writer);
		}
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.port, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.timeout, writer);
		uint min_connections = obj.min_connections;
		// Example: min_connections 5 writes nothing, while 8 writes field 4 with varint 8.
		if (min_connections != 5u)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(min_connections, writer);
		}
		uint max_connections = obj.max_connections;
		// 50 is skipped, and any other maximum such as 100 is written as field 5.
		if (max_connections != 50u)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(max_connections, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fields 1 to 5 are read with the types used by the writer (string, int32, int32, uint32,
	/// uint32). Other numbers go to extension data.
	/// </summary>
	private static global::marble.gsf.constant.HiredisConnectPoolConfig Read(global::marble.gsf.constant.HiredisConnectPoolConfig obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (obj == null)
								{
									obj = new global::marble.gsf.constant.HiredisConnectPoolConfig();
									ProtoReader.NoteObject(obj, reader);
								}
								reader.AppendExtensionData(obj);
							}
							else
							{
								if (obj == null)
								{
									obj = new global::marble.gsf.constant.HiredisConnectPoolConfig();
									ProtoReader.NoteObject(obj, reader);
								}
								obj.max_connections = reader.ReadUInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new global::marble.gsf.constant.HiredisConnectPoolConfig();
								ProtoReader.NoteObject(obj, reader);
							}
							obj.min_connections = reader.ReadUInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new global::marble.gsf.constant.HiredisConnectPoolConfig();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.timeout = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new global::marble.gsf.constant.HiredisConnectPoolConfig();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.port = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::marble.gsf.constant.HiredisConnectPoolConfig();
					ProtoReader.NoteObject(obj, reader);
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.ip = text;
				}
			}
		}
		if (obj == null)
		{
			obj = new global::marble.gsf.constant.HiredisConnectPoolConfig();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// port is a string field here, not an integer. threadnum is skipped when 0, so a zero reads
	/// back as the instance's existing value.
	/// </summary>
	private static void Write(global::marble.gsf.constant.HttpAdmin obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::marble.gsf.constant.HttpAdmin))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::marble.gsf.constant.HttpAdmin), obj.GetType());
		}
		string ip = obj.ip;
		if (ip != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(ip, writer);
		}
		string port = obj.port;
		if (port != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(port, writer);
		}
		int threadnum = obj.threadnum;
		if (threadnum != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(threadnum, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Strings are replaced only by non-null reads. threadnum is overwritten on each field-3
	/// occurrence.
	/// </summary>
	private static global::marble.gsf.constant.HttpAdmin Read(global::marble.gsf.constant.HttpAdmin obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (obj == null)
						{
							obj = new global::marble.gsf.constant.HttpAdmin();
							ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							obj = new global::marble.gsf.constant.HttpAdmin();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.threadnum = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new global::marble.gsf.constant.HttpAdmin();
						ProtoReader.NoteObject(obj, reader);
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.port = text;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::marble.gsf.constant.HttpAdmin();
					ProtoReader.NoteObject(obj, reader);
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.ip = text;
				}
			}
		}
		if (obj == null)
		{
			obj = new global::marble.gsf.constant.HttpAdmin();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// A single header entry: key as field 1 and data as field 2, each skipped when null.
	/// </summary>
	private static void Write(global::marble.gsf.constant.HTTPHeaderContent obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::marble.gsf.constant.HTTPHeaderContent))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::marble.gsf.constant.HTTPHeaderContent), obj.GetType());
		}
		string key = obj.key;
		if (key != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(key, writer);
		}
		string data = obj.data;
		if (data != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(data, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Used for each element of AWSServiceRequestInfo.header. A fresh instance is read per element,
	/// and fields beyond 2 go to extension data.
	/// </summary>
	private static global::marble.gsf.constant.HTTPHeaderContent Read(global::marble.gsf.constant.HTTPHeaderContent obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						obj = new global::marble.gsf.constant.HTTPHeaderContent();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new global::marble.gsf.constant.HTTPHeaderContent();
						ProtoReader.NoteObject(obj, reader);
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.data = text;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::marble.gsf.constant.HTTPHeaderContent();
					ProtoReader.NoteObject(obj, reader);
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.key = text;
				}
			}
		}
		if (obj == null)
		{
			obj = new global::marble.gsf.constant.HTTPHeaderContent();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Standalone form for Serialize key 18, with the same GET 0 and POST 1 table as the field
	/// inside AWSServiceRequestInfo.
	/// </summary>
	private static void Write(global::marble.gsf.constant.HttpMethod obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (obj != global::marble.gsf.constant.HttpMethod.HTTP_GET)
		{
			if (obj != global::marble.gsf.constant.HttpMethod.HTTP_POST)
			{
				ProtoWriter.ThrowEnumException(writer, obj);
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// 0 becomes HTTP_GET and 1 becomes HTTP_POST. Any other integer throws.
	/// </summary>
	private static global::marble.gsf.constant.HttpMethod Read(global::marble.gsf.constant.HttpMethod obj, ProtoReader reader)
	{
		global::marble.gsf.constant.HttpMethod result = default(global::marble.gsf.constant.HttpMethod);
		int enumValue = reader.ReadInt32();
		if (enumValue != 0)
		{
			if (enumValue != 1)
			{
				reader.ThrowEnumException(typeof(global::marble.gsf.constant.HttpMethod), enumValue);
			}
			else
			{
				result = global::marble.gsf.constant.HttpMethod.HTTP_POST;
			}
		}
		else
		{
			result = global::marble.gsf.constant.HttpMethod.HTTP_GET;
		}
		return result;
	}

	/// <summary>
	/// connection_string is written when non-null. connection_mode is skipped at OCI_DEFAULT and
	/// commit_mode at AUTOCOMMIT. Pool sizes are skipped at 5 and 50, the idle timer at 60 and the
	/// idle timeout at 600, the last two as unsigned 64-bit varints.
	/// </summary>
	private static void Write(global::marble.gsf.constant.OTLConnectPoolConfig obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::marble.gsf.constant.OTLConnectPoolConfig))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::marble.gsf.constant.OTLConnectPoolConfig), obj.GetType());
		}
		string connection_string = obj.connection_string;
		if (connection_string != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(connection_string, writer);
		}
		global::marble.gsf.constant.ConnectionMode connection_mode = obj.connection_mode;
		// Only a non-default mode reaches the wire, through the same 6, 3, 7, 1 table as the
		// standalone ConnectionMode writer. For example, OCI_SYSDBA writes field 2 with varint 3.
		if (connection_mode != global::marble.gsf.constant.ConnectionMode.OCI_DEFAULT)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			if (connection_mode != global::marble.gsf.constant.ConnectionMode.OCI_DEFAULT)
			{
				if (connection_mode != global::marble.gsf.constant.ConnectionMode.OCI_SYSDBA)
				{
					if (connection_mode != global::marble.gsf.constant.ConnectionMode.OCI_SYSOPER)
					{
						if (connection_mode != global::marble.gsf.constant.ConnectionMode.OCI_PRELIM_AUTH)
						{
							ProtoWriter.ThrowEnumException(writer, connection_mode);
						}
						else
						{
							ProtoWriter.WriteInt32(1, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(7, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(3, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(6, writer);
			}
		}
		global::marble.gsf.constant.CommitMode commit_mode = obj.commit_mode;
		// AUTOCOMMIT writes nothing, while MANUAL writes field 3 with varint 0.
		if (commit_mode != global::marble.gsf.constant.CommitMode.AUTOCOMMIT)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			if (commit_mode != global::marble.gsf.constant.CommitMode.MANUAL)
			{
				if (commit_mode != global::marble.gsf.constant.CommitMode.AUTOCOMMIT)
				{
					ProtoWriter.ThrowEnumException(writer, commit_mode);
				}
				else
				{
					ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, writer);
			}
		}
		uint min_connections = obj.min_connections;
		if (min_connections != 5u)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(min_connections, writer);
		}
		uint max_connections = obj.max_connections;
		if (max_connections != 50u)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(max_connections, writer);
		}
		ulong idle_timer_interval_sec = obj.idle_timer_interval_sec;
		// 60 is skipped. Other values are written unsigned, so very large settings up to
		// ulong.MaxValue fit without sign issues.
		if (idle_timer_interval_sec != 60UL)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(idle_timer_interval_sec, writer);
		}
		ulong idle_timeout_sec = obj.idle_timeout_sec;
		// 600 is skipped for field 7.
		if (idle_timeout_sec != 600UL)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(idle_timeout_sec, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// connectionMode and commitMode are locals, so a throwing enum mapping leaves the object's
	/// fields untouched. Fields above 7 go to extension data.
	/// </summary>
	private static global::marble.gsf.constant.OTLConnectPoolConfig Read(global::marble.gsf.constant.OTLConnectPoolConfig obj, ProtoReader reader)
	{
		global::marble.gsf.constant.ConnectionMode connectionMode = default(global::marble.gsf.constant.ConnectionMode);
		global::marble.gsf.constant.CommitMode commitMode = default(global::marble.gsf.constant.CommitMode);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (fieldNumber != 6)
								{
									if (fieldNumber != 7)
									{
										if (obj == null)
										{
											obj = new global::marble.gsf.constant.OTLConnectPoolConfig();
											ProtoReader.NoteObject(obj, reader);
										}
										reader.AppendExtensionData(obj);
									}
									else
									{
										if (obj == null)
										{
											obj = new global::marble.gsf.constant.OTLConnectPoolConfig();
											ProtoReader.NoteObject(obj, reader);
										}
										obj.idle_timeout_sec = reader.ReadUInt64();
									}
								}
								else
								{
									if (obj == null)
									{
										obj = new global::marble.gsf.constant.OTLConnectPoolConfig();
										ProtoReader.NoteObject(obj, reader);
									}
									obj.idle_timer_interval_sec = reader.ReadUInt64();
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new global::marble.gsf.constant.OTLConnectPoolConfig();
									ProtoReader.NoteObject(obj, reader);
								}
								obj.max_connections = reader.ReadUInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new global::marble.gsf.constant.OTLConnectPoolConfig();
								ProtoReader.NoteObject(obj, reader);
							}
							obj.min_connections = reader.ReadUInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new global::marble.gsf.constant.OTLConnectPoolConfig();
							ProtoReader.NoteObject(obj, reader);
						}
						int enumValue = reader.ReadInt32();
						// 0 becomes MANUAL and 1 becomes AUTOCOMMIT. Anything else throws before
						// commit_mode is assigned.
						switch (enumValue)
						{
						default:
							reader.ThrowEnumException(typeof(global::marble.gsf.constant.CommitMode), enumValue);
							break;
						case 0:
							commitMode = global::marble.gsf.constant.CommitMode.MANUAL;
							break;
						case 1:
							commitMode = global::marble.gsf.constant.CommitMode.AUTOCOMMIT;
							break;
						}
						obj.commit_mode = commitMode;
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new global::marble.gsf.constant.OTLConnectPoolConfig();
						ProtoReader.NoteObject(obj, reader);
					}
					int enumValue = reader.ReadInt32();
					// Only 1, 3, 6 and 7 are accepted. For example, 6 becomes OCI_DEFAULT and 0
					// throws.
					switch (enumValue)
					{
					default:
						reader.ThrowEnumException(typeof(global::marble.gsf.constant.ConnectionMode), enumValue);
						break;
					case 1:
						connectionMode = global::marble.gsf.constant.ConnectionMode.OCI_PRELIM_AUTH;
						break;
					case 3:
						connectionMode = global::marble.gsf.constant.ConnectionMode.OCI_SYSDBA;
						break;
					case 6:
						connectionMode = global::marble.gsf.constant.ConnectionMode.OCI_DEFAULT;
						break;
					case 7:
						connectionMode = global::marble.gsf.constant.ConnectionMode.OCI_SYSOPER;
						break;
					}
					obj.connection_mode = connectionMode;
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::marble.gsf.constant.OTLConnectPoolConfig();
					ProtoReader.NoteObject(obj, reader);
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.connection_string = text;
				}
			}
		}
		if (obj == null)
		{
			obj = new global::marble.gsf.constant.OTLConnectPoolConfig();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Sparse table in groups: 0 to 1, 10 to 16, 30 to 31, 40, 50 to 55 and 60 to 63. For example,
	/// Err_DecryptError is written as 40. A member not listed throws after the header has been
	/// written.
	/// </summary>
	private static void Write(global::marble.gsf.error.GSFErrorCode obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (obj)
		{
		default:
			ProtoWriter.ThrowEnumException(writer, obj);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_Generic:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_CommandInvalidCommand:
			ProtoWriter.WriteInt32(10, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_CommandInvalidParam:
			ProtoWriter.WriteInt32(11, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_CommandExecutionFail:
			ProtoWriter.WriteInt32(12, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_ConfigLoadFail:
			ProtoWriter.WriteInt32(13, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_ConfigNotExist:
			ProtoWriter.WriteInt32(14, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_ConfigIsEmpty:
			ProtoWriter.WriteInt32(15, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_ConfigParseFail:
			ProtoWriter.WriteInt32(16, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_InitFailed:
			ProtoWriter.WriteInt32(30, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_NotInitialized:
			ProtoWriter.WriteInt32(31, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_DecryptError:
			ProtoWriter.WriteInt32(40, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_MessageProtoBufSerializeError:
			ProtoWriter.WriteInt32(50, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_MessageProtoBufDeserializeError:
			ProtoWriter.WriteInt32(51, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_MessageInvalidMessageType:
			ProtoWriter.WriteInt32(52, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_MessageInvalidMessageFormat:
			ProtoWriter.WriteInt32(53, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_MessageInvalidMessageFlow:
			ProtoWriter.WriteInt32(54, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_MessageProtoHeaderNotSet:
			ProtoWriter.WriteInt32(55, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_MapDataNotExist:
			ProtoWriter.WriteInt32(60, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_MapDataAllreadyExist:
			ProtoWriter.WriteInt32(61, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_MapEntryNotFound:
			ProtoWriter.WriteInt32(62, writer);
			break;
		case global::marble.gsf.error.GSFErrorCode.Err_MapInvalidIndex:
			ProtoWriter.WriteInt32(63, writer);
			break;
		}
	}

	/// <summary>
	/// The gaps in the table are rejected. For example, 55 becomes Err_MessageProtoHeaderNotSet,
	/// while 20 or 64 throws.
	/// </summary>
	private static global::marble.gsf.error.GSFErrorCode Read(global::marble.gsf.error.GSFErrorCode obj, ProtoReader reader)
	{
		global::marble.gsf.error.GSFErrorCode result = default(global::marble.gsf.error.GSFErrorCode);
		int enumValue = reader.ReadInt32();
		switch (enumValue)
		{
		default:
			reader.ThrowEnumException(typeof(global::marble.gsf.error.GSFErrorCode), enumValue);
			break;
		case 0:
			result = global::marble.gsf.error.GSFErrorCode.Err_OK;
			break;
		case 1:
			result = global::marble.gsf.error.GSFErrorCode.Err_Generic;
			break;
		case 10:
			result = global::marble.gsf.error.GSFErrorCode.Err_CommandInvalidCommand;
			break;
		case 11:
			result = global::marble.gsf.error.GSFErrorCode.Err_CommandInvalidParam;
			break;
		case 12:
			result = global::marble.gsf.error.GSFErrorCode.Err_CommandExecutionFail;
			break;
		case 13:
			result = global::marble.gsf.error.GSFErrorCode.Err_ConfigLoadFail;
			break;
		case 14:
			result = global::marble.gsf.error.GSFErrorCode.Err_ConfigNotExist;
			break;
		case 15:
			result = global::marble.gsf.error.GSFErrorCode.Err_ConfigIsEmpty;
			break;
		case 16:
			result = global::marble.gsf.error.GSFErrorCode.Err_ConfigParseFail;
			break;
		case 30:
			result = global::marble.gsf.error.GSFErrorCode.Err_InitFailed;
			break;
		case 31:
			result = global::marble.gsf.error.GSFErrorCode.Err_NotInitialized;
			break;
		case 40:
			result = global::marble.gsf.error.GSFErrorCode.Err_DecryptError;
			break;
		case 50:
			result = global::marble.gsf.error.GSFErrorCode.Err_MessageProtoBufSerializeError;
			break;
		case 51:
			result = global::marble.gsf.error.GSFErrorCode.Err_MessageProtoBufDeserializeError;
			break;
		case 52:
			result = global::marble.gsf.error.GSFErrorCode.Err_MessageInvalidMessageType;
			break;
		case 53:
			result = global::marble.gsf.error.GSFErrorCode.Err_MessageInvalidMessageFormat;
			break;
		case 54:
			result = global::marble.gsf.error.GSFErrorCode.Err_MessageInvalidMessageFlow;
			break;
		case 55:
			result = global::marble.gsf.error.GSFErrorCode.Err_MessageProtoHeaderNotSet;
			break;
		case 60:
			result = global::marble.gsf.error.GSFErrorCode.Err_MapDataNotExist;
			break;
		case 61:
			result = global::marble.gsf.error.GSFErrorCode.Err_MapDataAllreadyExist;
			break;
		case 62:
			result = global::marble.gsf.error.GSFErrorCode.Err_MapEntryNotFound;
			break;
		case 63:
			result = global::marble.gsf.error.GSFErrorCode.Err_MapInvalidIndex;
			break;
		}
		return result;
	}

	/// <summary>
	/// Writes the header as nested field 1, then the payload and hash as length-delimited byte
	/// fields 2 and 3, each skipped when null, then retained unknown fields.
	/// </summary>
	private static void Write(global::marble.gsf.protocol.GSFMessage obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::marble.gsf.protocol.GSFMessage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::marble.gsf.protocol.GSFMessage), obj.GetType());
		}
		global::marble.gsf.protocol.GSFMessageHeader header = obj.header;
		if (header != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			// The header sub-message is framed by its own length prefix, which lets its reader
			// stop at the end of the header without knowing its size in advance.
			SubItemToken token = ProtoWriter.StartSubItem(header, writer);
			Write(header, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		byte[] payload = obj.payload;
		if (payload != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteBytes(payload, writer);
		}
		byte[] hashVal = obj.hashVal;
		if (hashVal != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteBytes(hashVal, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// The header merges into any existing header object. payload and hashVal use AppendBytes, and
	/// other fields go to extension data.
	/// </summary>
	private static global::marble.gsf.protocol.GSFMessage Read(global::marble.gsf.protocol.GSFMessage obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (obj == null)
						{
							obj = new global::marble.gsf.protocol.GSFMessage();
							ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							obj = new global::marble.gsf.protocol.GSFMessage();
							ProtoReader.NoteObject(obj, reader);
						}
						byte[] bytes = ProtoReader.AppendBytes(obj.hashVal, reader);
						if (bytes != null)
						{
							obj.hashVal = bytes;
						}
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new global::marble.gsf.protocol.GSFMessage();
						ProtoReader.NoteObject(obj, reader);
					}
					// Two field-2 occurrences concatenate. For example, payload chunks of 3 and 5
					// bytes give an 8-byte payload. A merged object with an existing payload is
					// extended the same way.
					byte[] bytes = ProtoReader.AppendBytes(obj.payload, reader);
					if (bytes != null)
					{
						obj.payload = bytes;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::marble.gsf.protocol.GSFMessage();
					ProtoReader.NoteObject(obj, reader);
				}
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The existing header is passed in, so msgId, correlationID and seqNo from a
				// repeated field 1 are merged field by field.
				global::marble.gsf.protocol.GSFMessageHeader header = Read(obj.header, reader);
				ProtoReader.EndSubItem(token, reader);
				if (header != null)
				{
					obj.header = header;
				}
			}
		}
		if (obj == null)
		{
			obj = new global::marble.gsf.protocol.GSFMessage();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// msgId is always written. correlationID and seqNo are skipped when 0, so a zero and an absent
	/// field read back the same way.
	/// </summary>
	private static void Write(global::marble.gsf.protocol.GSFMessageHeader obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::marble.gsf.protocol.GSFMessageHeader))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::marble.gsf.protocol.GSFMessageHeader), obj.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.msgId, writer);
		int correlationID = obj.correlationID;
		if (correlationID != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(correlationID, writer);
		}
		int seqNo = obj.seqNo;
		if (seqNo != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(seqNo, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// All three fields are plain int32 overwrites, so the last occurrence wins. Other numbers go
	/// to extension data.
	/// </summary>
	private static global::marble.gsf.protocol.GSFMessageHeader Read(global::marble.gsf.protocol.GSFMessageHeader obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (obj == null)
						{
							obj = new global::marble.gsf.protocol.GSFMessageHeader();
							ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							obj = new global::marble.gsf.protocol.GSFMessageHeader();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.seqNo = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new global::marble.gsf.protocol.GSFMessageHeader();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.correlationID = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::marble.gsf.protocol.GSFMessageHeader();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.msgId = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			obj = new global::marble.gsf.protocol.GSFMessageHeader();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// The lookup matches exact types only, so subclasses and unlisted types such as List&lt;T&gt;
	/// are not found. -1 tells the base TypeModel that this model has no serializer for the type.
	/// </summary>
	protected override int GetKeyImpl(Type type)
	{
		int result;
		if (GSFProtocolSerializer.knownTypes.TryGetValue(type, out result))
		{
			return result;
		}
		return -1;
	}

	/// <summary>
	/// Unboxes or casts value to the type registered for key. A value of another type throws
	/// InvalidCastException. A key outside 0 to 22 returns without writing anything.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter writer)
	{
		switch (key)
		{
		case 0:
			GSFProtocolSerializer.Write((global::marble.crypto.CipherKeyInfo)value, writer);
			return;
		case 1:
			GSFProtocolSerializer.Write((global::marble.crypto.CipherKeyList)value, writer);
			return;
		case 2:
			// Enum keys are unboxed directly. A null value here would throw, since unboxing null
			// is not allowed.
			GSFProtocolSerializer.Write((global::marble.crypto.CipherType)value, writer);
			return;
		case 3:
			GSFProtocolSerializer.Write((global::marble.crypto.HashType)value, writer);
			return;
		case 4:
			GSFProtocolSerializer.Write((global::marble.crypto.HMACInfo)value, writer);
			return;
		case 5:
			GSFProtocolSerializer.Write((global::marble.crypto.HMACInfoList)value, writer);
			return;
		case 6:
			GSFProtocolSerializer.Write((global::marble.crypto.HMACType)value, writer);
			return;
		case 7:
			GSFProtocolSerializer.Write((global::marble.gsf.constant.AWSAutoScalingInfo)value, writer);
			return;
		case 8:
			GSFProtocolSerializer.Write((global::marble.gsf.constant.AWSInfo)value, writer);
			return;
		case 9:
			GSFProtocolSerializer.Write((global::marble.gsf.constant.AWSMetricAlarmInfo)value, writer);
			return;
		case 10:
			GSFProtocolSerializer.Write((global::marble.gsf.constant.AWSServiceRequestInfo)value, writer);
			return;
		case 11:
			GSFProtocolSerializer.Write((global::marble.gsf.constant.CommitMode)value, writer);
			return;
		case 12:
			GSFProtocolSerializer.Write((global::marble.gsf.constant.ConnectionMode)value, writer);
			return;
		case 13:
			GSFProtocolSerializer.Write((global::marble.gsf.constant.GSFConstValue)value, writer);
			return;
		case 14:
			GSFProtocolSerializer.Write((global::marble.gsf.constant.GSFServerConfig)value, writer);
			return;
		case 15:
			GSFProtocolSerializer.Write((global::marble.gsf.constant.HiredisConnectPoolConfig)value, writer);
			return;
		case 16:
			GSFProtocolSerializer.Write((global::marble.gsf.constant.HttpAdmin)value, writer);
			return;
		case 17:
			GSFProtocolSerializer.Write((global::marble.gsf.constant.HTTPHeaderContent)value, writer);
			return;
		case 18:
			GSFProtocolSerializer.Write((global::marble.gsf.constant.HttpMethod)value, writer);
			return;
		case 19:
			GSFProtocolSerializer.Write((global::marble.gsf.constant.OTLConnectPoolConfig)value, writer);
			return;
		case 20:
			GSFProtocolSerializer.Write((global::marble.gsf.error.GSFErrorCode)value, writer);
			return;
		case 21:
			GSFProtocolSerializer.Write((global::marble.gsf.protocol.GSFMessage)value, writer);
			return;
		case 22:
			GSFProtocolSerializer.Write((global::marble.gsf.protocol.GSFMessageHeader)value, writer);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// Message keys cast value, where null is allowed and yields a freshly created object. Enum
	/// keys go through the ReadX helpers, which cope with a null value. A key outside 0 to 22
	/// returns null.
	/// </summary>
	protected override object Deserialize(int key, object value, ProtoReader source)
	{
		switch (key)
		{
		case 0:
			return GSFProtocolSerializer.Read((global::marble.crypto.CipherKeyInfo)value, source);
		case 1:
			return GSFProtocolSerializer.Read((global::marble.crypto.CipherKeyList)value, source);
		case 2:
			return GSFProtocolSerializer.ReadCipherType(value, source);
		case 3:
			return GSFProtocolSerializer.ReadHashType(value, source);
		case 4:
			return GSFProtocolSerializer.Read((global::marble.crypto.HMACInfo)value, source);
		case 5:
			return GSFProtocolSerializer.Read((global::marble.crypto.HMACInfoList)value, source);
		case 6:
			return GSFProtocolSerializer.ReadHMACType(value, source);
		case 7:
			return GSFProtocolSerializer.Read((global::marble.gsf.constant.AWSAutoScalingInfo)value, source);
		case 8:
			return GSFProtocolSerializer.Read((global::marble.gsf.constant.AWSInfo)value, source);
		case 9:
			return GSFProtocolSerializer.Read((global::marble.gsf.constant.AWSMetricAlarmInfo)value, source);
		case 10:
			return GSFProtocolSerializer.Read((global::marble.gsf.constant.AWSServiceRequestInfo)value, source);
		case 11:
			return GSFProtocolSerializer.ReadCommitMode(value, source);
		case 12:
			return GSFProtocolSerializer.ReadConnectionMode(value, source);
		case 13:
			return GSFProtocolSerializer.ReadGSFConstValue(value, source);
		case 14:
			return GSFProtocolSerializer.Read((global::marble.gsf.constant.GSFServerConfig)value, source);
		case 15:
			return GSFProtocolSerializer.Read((global::marble.gsf.constant.HiredisConnectPoolConfig)value, source);
		case 16:
			return GSFProtocolSerializer.Read((global::marble.gsf.constant.HttpAdmin)value, source);
		case 17:
			return GSFProtocolSerializer.Read((global::marble.gsf.constant.HTTPHeaderContent)value, source);
		case 18:
			return GSFProtocolSerializer.ReadHttpMethod(value, source);
		case 19:
			return GSFProtocolSerializer.Read((global::marble.gsf.constant.OTLConnectPoolConfig)value, source);
		case 20:
			return GSFProtocolSerializer.ReadGSFErrorCode(value, source);
		case 21:
			return GSFProtocolSerializer.Read((global::marble.gsf.protocol.GSFMessage)value, source);
		case 22:
			return GSFProtocolSerializer.Read((global::marble.gsf.protocol.GSFMessageHeader)value, source);
		default:
			return null;
		}
	}

	/// <summary>
	/// An unboxing cast of null throws NullReferenceException, so a null value is replaced by
	/// default(CipherType). This only selects the overload, because the enum Read does not use the
	/// value passed to it.
	/// </summary>
	internal static object ReadCipherType(object value, ProtoReader source)
	{
		if (value != null)
		{
			return GSFProtocolSerializer.Read((global::marble.crypto.CipherType)value, source);
		}
		return GSFProtocolSerializer.Read(default(global::marble.crypto.CipherType), source);
	}

	/// <summary>
	/// Same null-to-default unboxing guard, for HashType.
	/// </summary>
	internal static object ReadHashType(object value, ProtoReader source)
	{
		if (value != null)
		{
			return GSFProtocolSerializer.Read((global::marble.crypto.HashType)value, source);
		}
		return GSFProtocolSerializer.Read(default(global::marble.crypto.HashType), source);
	}

	/// <summary>
	/// Same null-to-default unboxing guard, for HMACType.
	/// </summary>
	internal static object ReadHMACType(object value, ProtoReader source)
	{
		if (value != null)
		{
			return GSFProtocolSerializer.Read((global::marble.crypto.HMACType)value, source);
		}
		return GSFProtocolSerializer.Read(default(global::marble.crypto.HMACType), source);
	}

	/// <summary>
	/// Same null-to-default unboxing guard, for CommitMode.
	/// </summary>
	internal static object ReadCommitMode(object value, ProtoReader source)
	{
		if (value != null)
		{
			return GSFProtocolSerializer.Read((global::marble.gsf.constant.CommitMode)value, source);
		}
		return GSFProtocolSerializer.Read(default(global::marble.gsf.constant.CommitMode), source);
	}

	/// <summary>
	/// Same guard for ConnectionMode. The default member, the one with underlying value 0, is used
	/// only as an overload selector and is never written.
	/// </summary>
	internal static object ReadConnectionMode(object value, ProtoReader source)
	{
		if (value != null)
		{
			return GSFProtocolSerializer.Read((global::marble.gsf.constant.ConnectionMode)value, source);
		}
		return GSFProtocolSerializer.Read(default(global::marble.gsf.constant.ConnectionMode), source);
	}

	/// <summary>
	/// Same null-to-default unboxing guard, for GSFConstValue.
	/// </summary>
	internal static object ReadGSFConstValue(object value, ProtoReader source)
	{
		if (value != null)
		{
			return GSFProtocolSerializer.Read((global::marble.gsf.constant.GSFConstValue)value, source);
		}
		return GSFProtocolSerializer.Read(default(global::marble.gsf.constant.GSFConstValue), source);
	}

	/// <summary>
	/// Same null-to-default unboxing guard, for HttpMethod.
	/// </summary>
	internal static object ReadHttpMethod(object value, ProtoReader source)
	{
		if (value != null)
		{
			return GSFProtocolSerializer.Read((global::marble.gsf.constant.HttpMethod)value, source);
		}
		return GSFProtocolSerializer.Read(default(global::marble.gsf.constant.HttpMethod), source);
	}

	/// <summary>
	/// Same null-to-default unboxing guard, for GSFErrorCode.
	/// </summary>
	internal static object ReadGSFErrorCode(object value, ProtoReader source)
	{
		if (value != null)
		{
			return GSFProtocolSerializer.Read((global::marble.gsf.error.GSFErrorCode)value, source);
		}
		return GSFProtocolSerializer.Read(default(global::marble.gsf.error.GSFErrorCode), source);
	}

	/// <summary>
	/// Instances hold no state of their own. All type lookup goes through the static table, so
	/// every instance behaves identically.
	/// </summary>
	public GSFProtocolSerializer()
	{
	}

	/// <summary>
	/// Runs once before first use. Capacity 23 equals the number of entries, and Add throws on a
	/// duplicate type, so each type gets exactly one key. Keys must stay 0 to 22 and match the
	/// switch cases in Serialize and Deserialize.
	/// </summary>
	static GSFProtocolSerializer()
	{
		GSFProtocolSerializer.knownTypes = new Dictionary<Type, int>(23);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.crypto.CipherKeyInfo), 0);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.crypto.CipherKeyList), 1);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.crypto.CipherType), 2);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.crypto.HashType), 3);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.crypto.HMACInfo), 4);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.crypto.HMACInfoList), 5);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.crypto.HMACType), 6);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.gsf.constant.AWSAutoScalingInfo), 7);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.gsf.constant.AWSInfo), 8);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.gsf.constant.AWSMetricAlarmInfo), 9);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.gsf.constant.AWSServiceRequestInfo), 10);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.gsf.constant.CommitMode), 11);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.gsf.constant.ConnectionMode), 12);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.gsf.constant.GSFConstValue), 13);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.gsf.constant.GSFServerConfig), 14);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.gsf.constant.HiredisConnectPoolConfig), 15);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.gsf.constant.HttpAdmin), 16);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.gsf.constant.HTTPHeaderContent), 17);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.gsf.constant.HttpMethod), 18);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.gsf.constant.OTLConnectPoolConfig), 19);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.gsf.error.GSFErrorCode), 20);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.gsf.protocol.GSFMessage), 21);
		GSFProtocolSerializer.knownTypes.Add(typeof(global::marble.gsf.protocol.GSFMessageHeader), 22);
	}
}
