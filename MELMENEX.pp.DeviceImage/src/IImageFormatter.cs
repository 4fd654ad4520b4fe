using MELMENEX.pp.ProductData;
using Persist = MELMENEX.pp.Persistence;
using ProductData = MELMENEX.pp.ProductData;
using CreateImageObject = MELMENEX.pp.ProductData.CreateImageData;

namespace MELMENEX.pp.DeviceImage
{
	/// <summary>
	/// Geräteimage-Formatterinterface
	/// </summary>
	internal interface IImageFormatter
	{
		/// <summary>
		/// Formatiere Tabellenstruktur
		/// </summary>
		/// <param name="device">Geräteobjekt im Aufbau</param>
		/// <param name="ctxt">Kontext für Gerätebild-Definitionen</param>
		/// <param name="data">Externe Composition-Instance-Daten</param>
		/// <param name="hint">Hilfsdaten</param>
		void FormatTables(Persist.Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint);

		/// <summary>
		/// Initialisiere Tabellensegmente
		/// </summary>
		/// <param name="device">Geräteobjekt im Aufbau</param>
		/// <param name="ctxt">Kontext für Gerätebild-Definitionen</param>
		/// <param name="data">Externe Composition-instance-Daten</param>
		/// <param name="hint">Hilfsdaten</param>
		void InitSegments(Persist.Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint);

		/// <summary>
		/// Verknüpfe Tabellensegmente
		/// </summary>
		/// <param name="device">Geräteobjekt im Aufbau</param>
		/// <param name="ctxt">Kontext für Gerätebild-Definitionen</param>
		/// <param name="data">Externe Composition-Instance-Daten</param>
		/// <param name="hint">Hilfsdaten</param>
		void LinkSegments(Persist.Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint);

		/// <summary>
		/// Berechne frei Zuordnungsplätze
		/// </summary>
		/// <param name="device">Geräteobjekt im Aufbau</param>
		/// <param name="ctxt">Kontext für Gerätebild-Definitionen</param>
		/// <param name="data">Externe Composition-Instance-Daten</param>
		/// <param name="hint">Hilfsdaten</param>
		/// <param name="cRemovedCommunicationObjects">Anzahl der entfernten Kommunikationsobjekte seit der letzt. Bildgenerierung</param>
		/// <param name="cRemovedAssociations">Anzahl der entfernten Zuordnungen seit letzt. Bildgenerierung.</param>
		/// <returns>Anzahl freier Zuordnungsplätze</returns>
		int CalcFreeAssociations(Persist.Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint, ushort cRemovedCommunicationObjects, ushort cRemovedAssociations);
	} // interface IImageFormatter
}
