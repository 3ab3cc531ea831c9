/*
 * Round-trips the configuration types from marble.gsf.constant through Wire, which serializes with
 * GSFProtocolSerializer into bytes and deserializes them into a fresh instance. Beyond
 * value-for-value equality, the tests pin the exact bytes written for default-valued objects and
 * for bare enum values. A change to a field initializer, an enum number or the serializer's
 * handling of defaults therefore shows up here. The last test deserializes into an existing object
 * to check that fields absent from the stream are left untouched.
 */
using System;
using System.IO;
using marble.gsf.constant;
using Xunit;

public class ConstantTests
{
	/// <summary>
	/// Name and topic differ per call, so the two alarms inside one config can be told apart after
	/// the round trip; "idle" gets the topic "idle-topic".
	/// </summary>
	private static AWSMetricAlarmInfo Alarm(string name, int period)
	{
		return new AWSMetricAlarmInfo { @namespace = "GSF", metricName = name, period_sec = period, limitCount = 3, sns_topic_name = name + "-topic" };
	}

	/// <summary>
	/// Compares the alarm field by field, so a failure names the exact value that did not survive.
	/// </summary>
	private static void AssertAlarm(AWSMetricAlarmInfo expected, AWSMetricAlarmInfo actual)
	{
		Assert.Equal(expected.@namespace, actual.@namespace);
		Assert.Equal(expected.metricName, actual.metricName);
		Assert.Equal(expected.period_sec, actual.period_sec);
		Assert.Equal(expected.limitCount, actual.limitCount);
		Assert.Equal(expected.sns_topic_name, actual.sns_topic_name);
	}

	[Fact]
	public void ServerConfigComesBackWithEveryValue()
	{
		// Every field gets a value different from its initializer (5, 30, 40 and 20 against 10,
		// 60, 70 and 10), so each one has to travel on the wire rather than be restored from the
		// default.
		GSFServerConfig config = new GSFServerConfig
		{
			listen_ip = "localhost",
			listen_port = 9000,
			threadPoolCount = 4,
			idle_timer_interval_sec = 5,
			idle_timeout_sec = 30,
			ghost_timeout_sec = 40,
			max_send_queue_size = 20,
			httpAdmin = new HttpAdmin { ip = "localhost", port = "8080", threadnum = 2 },
			awsInfo = new AWSInfo
			{
				accessKeyId = "key",
				secretAccessKey = "secret",
				region = "eu-west-1",
				autoScalingInfo = new AWSAutoScalingInfo { stopAccept = Alarm("connections", 60), terminiateInstance = Alarm("idle", 300) }
			},
			no_delay = true
		};

		GSFServerConfig read = Wire.Read<GSFServerConfig>(Wire.Write(config));

		Assert.Equal("localhost", read.listen_ip);
		Assert.Equal(9000, read.listen_port);
		Assert.Equal(4, read.threadPoolCount);
		Assert.Equal(5, read.idle_timer_interval_sec);
		Assert.Equal(30, read.idle_timeout_sec);
		Assert.Equal(40, read.ghost_timeout_sec);
		Assert.Equal(20, read.max_send_queue_size);
		Assert.True(read.no_delay);
		Assert.Equal("localhost", read.httpAdmin.ip);
		Assert.Equal("8080", read.httpAdmin.port);
		Assert.Equal(2, read.httpAdmin.threadnum);
		Assert.Equal("key", read.awsInfo.accessKeyId);
		Assert.Equal("secret", read.awsInfo.secretAccessKey);
		Assert.Equal("eu-west-1", read.awsInfo.region);
		// The expected alarms come from the original config rather than being rebuilt, so both
		// sides stem from the same Alarm call.
		AssertAlarm(config.awsInfo.autoScalingInfo.stopAccept, read.awsInfo.autoScalingInfo.stopAccept);
		AssertAlarm(config.awsInfo.autoScalingInfo.terminiateInstance, read.awsInfo.autoScalingInfo.terminiateInstance);
	}

	[Fact]
	public void AWSServiceRequestComesBackWithHeadersInOrder()
	{
		// header is a read-only list, so its entries can only be added after construction.
		AWSServiceRequestInfo request = new AWSServiceRequestInfo { method = HttpMethod.HTTP_POST, url = "/queue", body = "{}", region = "eu-west-1" };
		request.header.Add(new HTTPHeaderContent { key = "Content-Type", data = "application/json" });
		request.header.Add(new HTTPHeaderContent { key = "X-Trace", data = "1" });

		AWSServiceRequestInfo read = Wire.Read<AWSServiceRequestInfo>(Wire.Write(request));

		Assert.Equal(HttpMethod.HTTP_POST, read.method);
		Assert.Equal("/queue", read.url);
		Assert.Equal("{}", read.body);
		Assert.Equal("eu-west-1", read.region);
		// The repeated header entries must keep their order, with data matched to key by position.
		Assert.Equal(new[] { "Content-Type", "X-Trace" }, read.header.ConvertAll(h => h.key));
		Assert.Equal(new[] { "application/json", "1" }, read.header.ConvertAll(h => h.data));
	}

	[Fact]
	public void ConnectionPoolConfigsComeBack()
	{
		// Both pool configs override their initializers of 5 and 50, and the OTL one also picks
		// the non-default enum members, so every value must be carried rather than defaulted.
		HiredisConnectPoolConfig redis = new HiredisConnectPoolConfig { ip = "localhost", port = 6379, timeout = 2, min_connections = 1, max_connections = 8 };
		OTLConnectPoolConfig otl = new OTLConnectPoolConfig
		{
			connection_string = "user/pass@db",
			connection_mode = ConnectionMode.OCI_SYSDBA,
			commit_mode = CommitMode.MANUAL,
			min_connections = 2,
			max_connections = 20,
			idle_timer_interval_sec = 15,
			idle_timeout_sec = 900
		};

		HiredisConnectPoolConfig redisRead = Wire.Read<HiredisConnectPoolConfig>(Wire.Write(redis));
		OTLConnectPoolConfig otlRead = Wire.Read<OTLConnectPoolConfig>(Wire.Write(otl));

		Assert.Equal("localhost", redisRead.ip);
		Assert.Equal(6379, redisRead.port);
		Assert.Equal(2, redisRead.timeout);
		Assert.Equal(1u, redisRead.min_connections);
		Assert.Equal(8u, redisRead.max_connections);
		Assert.Equal("user/pass@db", otlRead.connection_string);
		Assert.Equal(ConnectionMode.OCI_SYSDBA, otlRead.connection_mode);
		Assert.Equal(CommitMode.MANUAL, otlRead.commit_mode);
		Assert.Equal(2u, otlRead.min_connections);
		Assert.Equal(20u, otlRead.max_connections);
		Assert.Equal(15ul, otlRead.idle_timer_interval_sec);
		Assert.Equal(900ul, otlRead.idle_timeout_sec);
	}

	[Fact]
	public void DefaultValuesStayOffTheWireAndComeBack()
	{
		// An empty server config writes just two varint fields, numbers 2 and 3, each holding 0
		// (10 00 18 00). Initializer-valued ints, the false no_delay and the null strings and
		// objects are all left out.
		Assert.Equal("10001800", Convert.ToHexString(Wire.Write(new GSFServerConfig())));
		Assert.Equal("10001800", Convert.ToHexString(Wire.Write(new HiredisConnectPoolConfig())));
		// Every OTL field is either null or at its initializer, so nothing at all is written.
		Assert.Equal("", Convert.ToHexString(Wire.Write(new OTLConnectPoolConfig())));
		// Only field 1 holding 0 appears, the HTTP_GET member; the empty header list, the null
		// strings and the initializer-valued body are left out.
		Assert.Equal("0800", Convert.ToHexString(Wire.Write(new AWSServiceRequestInfo())));

		// None of the four timing and queue fields is in these bytes, so 10, 60, 70 and 10 come
		// back from the initializers.
		GSFServerConfig server = Wire.Read<GSFServerConfig>(Convert.FromHexString("10001800"));
		Assert.Equal(new[] { 10, 60, 70, 10 }, new[] { server.idle_timer_interval_sec, server.idle_timeout_sec, server.ghost_timeout_sec, server.max_send_queue_size });
		HiredisConnectPoolConfig redis = Wire.Read<HiredisConnectPoolConfig>(Convert.FromHexString("10001800"));
		Assert.Equal(new[] { 5u, 50u }, new[] { redis.min_connections, redis.max_connections });
		// Zero bytes yield an object built entirely from initializers: OCI_DEFAULT, AUTOCOMMIT and
		// the pool numbers 5, 50, 60 and 600.
		OTLConnectPoolConfig otl = Wire.Read<OTLConnectPoolConfig>(new byte[0]);
		Assert.Equal(ConnectionMode.OCI_DEFAULT, otl.connection_mode);
		Assert.Equal(CommitMode.AUTOCOMMIT, otl.commit_mode);
		Assert.Equal(new[] { 5ul, 50ul, 60ul, 600ul }, new ulong[] { otl.min_connections, otl.max_connections, otl.idle_timer_interval_sec, otl.idle_timeout_sec });
		Assert.Equal("", Wire.Read<AWSServiceRequestInfo>(Convert.FromHexString("0800")).body);
	}

	/// <summary>
	/// Each case expects field 1 holding the enum's declared number. OCI_DEFAULT gives 06 and
	/// OCI_PRELIM_AUTH gives 01. 10236 splits into varint bytes FC (124 plus the continuation bit)
	/// and 4F (79), since 79 times 128 plus 124 is 10236.
	/// </summary>
	[Theory]
	[InlineData(ConnectionMode.OCI_DEFAULT, "0806")]
	[InlineData(ConnectionMode.OCI_PRELIM_AUTH, "0801")]
	[InlineData(GSFConstValue.GSF_ALIVE_CHECK_PER_SEC, "08FC4F")]
	public void EnumsUseTheirContractWireValues(object value, string hex)
	{
		Assert.Equal(hex, Convert.ToHexString(Wire.Write(value)));
		// The runtime enum type is passed, so the boxed result compares equal to the boxed input.
		Assert.Equal(value, Wire.Serializer.Deserialize(new MemoryStream(Convert.FromHexString(hex)), null, value.GetType()));
	}

	[Fact]
	public void ReadingIntoAnExistingConfigMerges()
	{
		// existing holds values the written config never sends; they survive only if reading
		// merges into the instance instead of replacing it.
		GSFServerConfig existing = new GSFServerConfig { listen_ip = "localhost", listen_port = 1, max_send_queue_size = 20, no_delay = true };
		// The stream carries listen_port, threadPoolCount and idle_timeout_sec.
		// max_send_queue_size is at its initializer and no_delay is false, so neither is written.
		byte[] bytes = Wire.Write(new GSFServerConfig { listen_port = 9000, threadPoolCount = 4, idle_timeout_sec = 30 });

		object read = Wire.Serializer.Deserialize(new MemoryStream(bytes), existing, typeof(GSFServerConfig));

		// Passing an instance makes Deserialize fill and return that same object rather than a new
		// one.
		Assert.Same(existing, read);
		Assert.Equal("localhost", existing.listen_ip);
		Assert.Equal(20, existing.max_send_queue_size);
		Assert.True(existing.no_delay);
		// listen_port 1 is overwritten because the stream carries that field, while 20 and true
		// above remain.
		Assert.Equal(9000, existing.listen_port);
		Assert.Equal(4, existing.threadPoolCount);
		Assert.Equal(30, existing.idle_timeout_sec);
	}
}
