#define TRACE

using System;
using MELMENEX.pp.PDBEnums;
using System.Diagnostics;

namespace MELMENEX.pp.ProductData
{
	/// <summary>
	/// Beschreibt eine zu einem bestimmten Kanal zugehrige Applikation (abgeleitet von <c>Element</c>)
	/// </summary>
	[Serializable]
	public abstract class Application : Element
	{
		#region    Methods

		/// <summary>
		/// Initialisiert die Application
		/// </summary>
		/// <param name="name">Name</param>
		/// <param name="reference">Applikationsreferenz des Herstellers</param>
		/// <param name="version">Version der Applikation</param>
		/// <param name="status">Offen, Updatestatus</param>
		/// <param name="type">VO oder MgtObj</param>
		/// <param name="minMaskVersion">Kennung für Applikation</param>
		/// <param name="minMaskRevision">Kennung für Applikation</param>
		/// <param name="itemID">Eindeutige Identifikationsnummer</param>
        protected void Initialize(string name, uint reference, uint version, Status status, AppType type, ushort minMaskVersion, byte minMaskRevision, bool absolute, bool auto, Guid itemID)
		{
			// Every value goes through its public setter, so a derived class that overrides
			// nothing still sees the same state as direct assignment.
			Name = name;
			Reference = reference;
			Version = version;
			Status = status;
			MinMaskVersion = minMaskVersion;
			MinMaskRevision = minMaskRevision;
			Absolute = absolute;
			Auto = auto;
            Type = type;
            ItemID = itemID;
		}

		#endregion Methods

		#region    Compilation

        /// <summary>
        /// Derived applications write their part of the memory image for the given channel here;
        /// the channel number identifies which channel's data is produced.
        /// </summary>
        public abstract void CompileImage(CreateImageContext ctxt, CreateImageData data, ushort channelNumber,
            ChangeHint changeHint);

		#endregion Compilation

		#region    Properties

		/// <summary>
		/// Liste mit allen Parametern, die von der Applikation innerhalb von Bedingungen ausgewertet werden.
		/// Hiermit wird im DALDEFEN sichergestellt, dass die Applikation immer neu kompiliert wird, wenn sich der
		/// in der Bedingung benutzte Parameter verändert.
		/// </summary>
		public virtual string[] ParametersUsedInConditions
		{
			get
			{
				// Default is an empty array rather than null, so callers can enumerate without a
				// null check.
				string[] s = new string[0];
				return s;
			}
		}

		Referenced referenced;

		public Referenced Referenced
		{
			get
			{
				// Created lazily on first access, so the getter never returns null.
				if (referenced == null)
					referenced = new Referenced();
				return referenced;
			}
		}

		/// <summary>
		/// Absolute
		/// </summary>
		bool absolute;
		public bool Absolute
		{
			get
			{
				return absolute;
			}
			set
			{
				absolute = value;
			}
		}

		/// <summary>
		/// Auto
		/// </summary>
		bool auto;
		public bool Auto
		{
			get
			{
				return auto;
			}
			set
			{
				auto = value;
			}
		}

        /// <summary>
        /// Die verwendete automatische Applikation, dessen ChannelNumber bei der Übersetzung
        /// der Applikation eingetragen wird. Wenn <c>Auto</c> false ist, wird eine
        /// Exception geworfen.
        /// </summary>
        public virtual string AutoApplication
        {
            get
            {
                // Throws on read unless a derived class overrides it, so only read this when the
                // derived application provides it.
                throw new NotImplementedException("Die abgeleitete Klasse implementiert AutoApplicaton - Property nicht.");
            }
        }

		/// <summary>
		/// Wenn Application nachträglich geändert wurde, der erste CommObjekt Index. Die Applikation
		/// pflegt damit die ID mit dem neuen Wert vom ersten CommObjekt.
		/// </summary>
		public virtual void FirstCommObjectChanged(CreateImageContext ctxt, CreateImageData data, ChangeHint changeHint,
			ushort channelNumber, ushort oldObjectIndex, ushort newObjectIndex, uint ParameterOffset)
		{
			// Fixed slot 4 of the memory resources is taken as the RAM user configuration table
			// that holds the channel parameter segment.
			CreateImageContext.MemoryResource ramUserConfigurationTable = ctxt.MemResources[4];
			int channelParameterSegment = ramUserConfigurationTable.GetSegmentIndex(CreateImageContext.SegmentId.ChannelParameter);
			bool bUpdated = false;

			// Without a function table there is nothing to match, so the method falls through to
			// the exception below.
			if (ctxt.FunctionTable != null)
				foreach (CreateImageContext.FunctionTabEntry e in ctxt.FunctionTable)
					// Eintrag in der FunctionTable gefunden?
					if (e.ParamSegment == channelParameterSegment && e.ParamOffset == ParameterOffset)
					{
						// A negative ObjectIndexParameterOffset means the entry carries no object
						// index byte, which this base implementation cannot update.
						if (e.ObjectIndexParameterOffset >= 0)
						{
							// Alten ObjectIndex zu Debugzwecken prüfen
							CreateImageContext.Segment s = ramUserConfigurationTable.GetSegment((uint)channelParameterSegment);
							// The stored byte must still equal the old index; the assertion only
							// reports a mismatch, and the write below still happens.
							Trace.Assert(s.Data[ParameterOffset + e.ObjectIndexParameterOffset] == oldObjectIndex);

							// Only the low byte of the new index is stored, so indexes above 255
							// are truncated.
							s.Data[ParameterOffset + e.ObjectIndexParameterOffset] = (byte)newObjectIndex;
						}
						else
						{
							Trace.Assert(false, "FirstCommObjectChanged muss implementiert werden (1)");
							throw new Exception("FirstCommObjectChanged");
						}
						bUpdated = true;
						// Only the first matching entry is updated.
						break;
					}

			// Reached when no entry matched: a derived class must override this method for its own
			// layout.
			if (!bUpdated)
			{
				Trace.Assert(false, "FirstCommObjectChanged muss implementiert werden (2)");
				throw new Exception("FirstCommObjectChanged");
			}
		}

        /// <summary>
        /// MinMaskVersion für Applikation
        /// </summary>
        ushort minMaskVersion;
        public ushort MinMaskVersion
        {
            get
            {
                return minMaskVersion;
            }
            set
            {
                minMaskVersion = value;
            }
        }

        /// <summary>
        /// MinMaskRevision für Applikation
        /// </summary>
        byte minMaskRevision;
        public byte MinMaskRevision
        {
            get
            {
                return minMaskRevision;
            }
            set
            {
                minMaskRevision = value;
            }
        }

        /// <summary>
        /// Name dieser Applikation, so wie im Geräteeditor angezeigt wird.
        /// </summary>
		string name;
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Reference
        /// </summary>
		uint reference;
        public uint Reference
        {
            get
            {
                return reference;
            }
            set
            {
                reference = value;
            }
        }

        /// <summary>
        /// Applikationsversion
        /// </summary>
		uint version;
        public uint Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
            }
        }

        /// <summary>
        /// Werkszustand der Applikation
        /// </summary>
		Status status;
        public Status Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }

        /// <summary>
        /// Typ der Applikation
        /// </summary>
		AppType type;
        public AppType Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
		#endregion Properties
	}
}
