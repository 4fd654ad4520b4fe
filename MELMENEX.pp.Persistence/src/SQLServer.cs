/*
 * Controls a Windows service by name through ServiceController, reporting its status and starting,
 * pausing, continuing or stopping it. Each command blocks until the service reaches the matching
 * status.
 */
using System;
using System.ServiceProcess;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Summary for SQLServer.
	/// </summary>
	public class SQLServer
	{
		public enum SQLSCMCommands {SQLSCMCmd_STOP = 0, SQLSCMCmd_PAUSE = 1, SQLSCMCmd_START = 2, SQLSCMCmd_CONTINUE = 3}

		private ServiceController service;

		/// <summary>
		/// Private, so instances come only from the internal constructor that takes a service name.
		/// </summary>
		private SQLServer() : base() {}
		private ServiceController Service
		{
			get {return this.service;}
		}

		internal SQLServer(string serverInstance)
		{
			service = new ServiceController(serverInstance);
		}

		public ServiceControllerStatus ServerStatus()
		{
			return Service.Status;
		}


		/// <summary>
		/// Ändert den Status des SQLServers.
		/// </summary>
		public void ChangeStatus(SQLSCMCommands cmd)
		{
			// WaitForStatus is called without a timeout, so each branch returns only once the
			// target status is reached.
			switch(cmd)
			{
				case SQLSCMCommands.SQLSCMCmd_START:
					Service.Start();
					Service.WaitForStatus(ServiceControllerStatus.Running);
					break;
				case SQLSCMCommands.SQLSCMCmd_PAUSE:
					Service.Pause();
					Service.WaitForStatus(ServiceControllerStatus.Paused);
					break;
				case SQLSCMCommands.SQLSCMCmd_CONTINUE:
					Service.Continue();
					Service.WaitForStatus(ServiceControllerStatus.Running);
					break;
				case SQLSCMCommands.SQLSCMCmd_STOP:
					// A service that cannot stop is left running without an error.
					if(Service.CanStop)
					{
						Service.Stop();
						Service.WaitForStatus(ServiceControllerStatus.Stopped);
					}
					break;
				default:
					throw new NotSupportedException("Nicht unterstütztes Serverkommando. ");
			}
			return;
		}

	} //end of class SQLServer
} //end of MELMENEX.pp.Persistence
