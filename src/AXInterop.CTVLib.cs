/*
 * Hosts an ActiveX control, found by its class id, in Windows Forms. AttachInterfaces fetches the
 * control as _DTV, CreateSink connects an event multicaster to it through a connection point, and
 * DetachSink disconnects that connection; each step swallows any exception.
 */
using System;
using CTVLib;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.CompilerServices;


namespace AxCTVLib
{
	[System.Windows.Forms.AxHost.ClsidAttribute("{cd6c7868-5864-11d0-abf0-0020af6b0b7a}")] [DesignTimeVisible(true)]
	public class AxTV : AxHost
	{
		private CTVLib._DTV	ocx;
		
		public AxTV() : base("cd6c7868-5864-11d0-abf0-0020af6b0b7a")
		{
		}
		
		AxTVEventMulticaster eventMulticaster;
		AxHost.ConnectionPointCookie cookie;
		
		protected override void CreateSink()
		{
			try 
			{
				eventMulticaster = new AxTVEventMulticaster(this);
				// Needs ocx to have been set by AttachInterfaces first; if it is null the
				// connection fails, the catch hides it, and no events arrive.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(CTVLib._DTVEvents));
			}
			catch (Exception) {}
		}
		
		protected override void DetachSink()
		{
			try 
			{
				cookie.Disconnect();
			}
			catch (Exception) {}
		}
		
		protected override void AttachInterfaces()
		{
			try 
			{
				ocx = (CTVLib._DTV)GetOcx();
			}
			catch (Exception) {}
		}
		
	}
	
	
	public class AxTVEventMulticaster : CTVLib._DTVEvents
	{
		
		private AxTV parent;
		
		public AxTVEventMulticaster(AxTV parent)
		{
			this.parent = parent;
		}

	}

}
