/*
 * Tests reach AxTV's protected interface and event-sink hooks through a subclass; each xUnit fact
 * passes only if no exception escapes the call.
 */
using System.Windows.Forms;
using AxCTVLib;
using Xunit;

namespace AxInterop.CTVLib.Tests
{
	public class AxTVTests
	{
		class TestTV : AxTV
		{
			public void Attach()
			{
				AttachInterfaces();
			}

			public void ConnectEvents()
			{
				CreateSink();
				DetachSink();
			}
		}

		[Fact]
		public void AttachInterfacesCatchesUnreachableControl()
		{
			TestTV tv = new TestTV();
			// Puts the control on a form before attaching interfaces.
			new Form().Controls.Add(tv);
			tv.Attach();
		}

		[Fact]
		public void SinkConnectAndDisconnectCatchFailures()
		{
			new TestTV().ConnectEvents();
		}
	}
}
