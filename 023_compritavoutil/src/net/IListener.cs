using System.Net.Sockets;

namespace com.pritavo.util.net
{
	/// <summary>
	/// This is an abstract class that wraps up much of the functionality of TCP/IP socket logic.
	/// </summary>
	public abstract class IListener
	{
		protected int port;
		protected TcpListener tcpListener = null;

		public int Port
		{
            get { return port; }
            protected set { port = value; }
		}

		/// <summary>
		/// Subclasses must create tcpListener here, because stop() relies on it.
		/// </summary>
		public abstract void start();

		public void restart()
		{
            restart(this.Port);
		}

		/// <summary>
		/// Stops on the old port before Port changes and start runs.
		/// </summary>
		public void restart(int port)
		{
			this.stop();
            this.Port = port;
			this.start();
		}

		public void stop()
		{
			tcpListener.Stop();		
		}
	}
}
