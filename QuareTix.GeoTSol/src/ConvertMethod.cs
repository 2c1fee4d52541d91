/*
 * Signature for a void step that changes a passed XmlDocument.
 */
using System.Xml;

namespace QuareTix.GeoTSol
{
	internal delegate void ConvertMethod(XmlDocument xmlDoc);
}
