/*
 * Event-argument types that carry one callback's values to managed handlers. Each holds a string
 * and an int, except VT_PROGRESSTIMEEventArgs, which holds two strings followed by an int. Every
 * value is set once in the constructor and afterwards only read, through properties named by
 * argument position.
 */
namespace Com.Privotix.Ads
{
	/// <summary>
	/// Read-only pair for the VT_2_1 callback. The other two-value classes below have the same
	/// shape; each is a separate type so that each handler field in IDebugListenerImplementor is
	/// typed to its own callback.
	/// </summary>
	public class VT_2_1EventArgs : global::System.EventArgs
	{
		public VT_2_1EventArgs (string p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
			
		}
		
		string p0;
		int p1;
		
		public string P0
		{
			get { return p0; }
		}
		
		public int P1
		{
			get { return p1; }
		}
	}

	public class VT_4_1EventArgs : global::System.EventArgs
	{
		public VT_4_1EventArgs (string p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
			
		}
		
		string p0;
		int p1;
		
		public string P0
		{
			get { return p0; }
		}
		
		public int P1
		{
			get { return p1; }
		}
	}

	public class VT_4_3EventArgs : global::System.EventArgs
	{
		public VT_4_3EventArgs (string p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
			
		}
		
		string p0;
		int p1;
		
		public string P0
		{
			get { return p0; }
		}
		
		public int P1
		{
			get { return p1; }
		}
	}

	public class VT_COMPLETEEventArgs : global::System.EventArgs
	{
		public VT_COMPLETEEventArgs (string p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
			
		}
		
		string p0;
		int p1;
		
		public string P0
		{
			get { return p0; }
		}
		
		public int P1
		{
			get { return p1; }
		}
	}

	public class VT_PROGRESSTIMEEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// The argument order matches VT_PROGRESSTIME: both strings first, then the int, exposed as
		/// P0, P1 and P2.
		/// </summary>
		public VT_PROGRESSTIMEEventArgs (string p0, string p1, int p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			
		}
		
		string p0;
		string p1;
		int p2;
		
		public string P0
		{
			get { return p0; }
		}

		public string P1
		{
			get { return p1; }
		}

		public int P2
		{
			get { return p2; }
		}
	}

	public class VT_REPLAYEventArgs : global::System.EventArgs
	{
		public VT_REPLAYEventArgs (string p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
			
		}
		
		string p0;
		int p1;
		
		public string P0
		{
			get { return p0; }
		}
		
		public int P1
		{
			get { return p1; }
		}
	}

	public class VT_STARTEventArgs : global::System.EventArgs
	{
		public VT_STARTEventArgs (string p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
			
		}
		
		string p0;
		int p1;
		
		public string P0
		{
			get { return p0; }
		}
		
		public int P1
		{
			get { return p1; }
		}
	}
}
