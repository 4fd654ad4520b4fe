// Stand-in for the Crystal Reports runtime's shared types (namespace CrystalDecisions.Shared):
// the print option enums, the table log-on and the parameter values that PrintReport's Form1 sets.
using System;
using System.Collections;

namespace CrystalDecisions.Shared
{
	public enum PaperOrientation { DefaultPaperOrientation, Portrait, Landscape }

	public enum PaperSize { DefaultPaperSize }

	public enum PaperSource { Upper }

	public enum PrinterDuplex { Default }

	/// <summary>Kind of an object in a report section. Form1 compares its name with "SubreportObject".</summary>
	public enum ReportObjectKind { SubreportObject }

	public class ConnectionInfo
	{
		public string ServerName;
		public string DatabaseName;
		public string UserID;
		public string Password;

		internal ConnectionInfo Copy()
		{
			return (ConnectionInfo)MemberwiseClone();
		}
	}

	public class TableLogOnInfo
	{
		private ConnectionInfo connectionInfo = new ConnectionInfo();

		public ConnectionInfo ConnectionInfo
		{
			get { return connectionInfo; }
		}

		internal TableLogOnInfo Copy()
		{
			TableLogOnInfo copy = new TableLogOnInfo();
			copy.connectionInfo = connectionInfo.Copy();
			return copy;
		}
	}

	/// <summary>Collection of parameter fields handed to a viewer; Form1 only creates one.</summary>
	public class ParameterFields : CollectionBase
	{
	}

	public abstract class ParameterValue
	{
		/// <summary>A copy, so that a value object the caller changes later does not change what was applied.</summary>
		internal abstract ParameterValue Copy();
	}

	public class ParameterDiscreteValue : ParameterValue
	{
		public object Value;

		internal override ParameterValue Copy()
		{
			ParameterDiscreteValue copy = new ParameterDiscreteValue();
			copy.Value = Value;
			return copy;
		}

		public override string ToString()
		{
			return Value == null ? "" : Value.ToString();
		}
	}

	public class ParameterValues : CollectionBase
	{
		public void Add(ParameterValue value)
		{
			List.Add(value);
		}

		public ParameterValue this[int index]
		{
			get { return (ParameterValue)List[index]; }
		}
	}
}
