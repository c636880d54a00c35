using Com.HP.HPXML.DD.LEDMObjects.Interfaces;
namespace Com.HP.HPXML.DD.LEDMObjects {
    /*
    * Helper class used by the documentation extraction utility to obtain support
    * for stuffs not available in any of the URLs. We cannot use
    * LedmHelperFactory for the code generation since it throws the
    * LedmMismatchException, and we do not want that since the utility is
    * independent of all the other libraries.
    * 
    * The class ePrintManifestHelper1 must have a one:one mapping with the
    * class ePrintManifest since the code generator does not override the 
    * handling of the file XMLtypes.cs. In the code below, anytime you replace the
    * constructor with a different value, then you need to update the code generator.
    */
    public class ePrintManifestHelper1 : LedmManifestHelper {

        // ePrint Manifest tree object.
        private Com.HP.HPXML.DD.LEDMObjects.Interfaces.Manifest _ePrintManifest;

        // Manifest specific info.
        private const string MANIFEST_NAMESPACE_USED = "Com.HP.HPXML.DD.LEDMObjects.ePrint.";

        // Basic constructor.
        public ePrintManifestHelper1(Com.HP.HPXML.DD.LEDMObjects.Interfaces.Manifest ePrintManifest
            )
            : base(ePrintManifest, MANIFEST_NAMESPACE_USED, "LEDMXMLObjects") {
            // The base receives the same manifest together with the namespace prefix and the
            // assembly name, and uses them to resolve the manifest's types.
            _ePrintManifest = ePrintManifest;
        }

        // Return the supported Interface Namespaces for this class.
        public string[] GetInterfaceNamespaces() {
            return GetManifestInterfaceNamespaces();
        }

        //  Return the ePrintConfigCap access points.
        public LedmManifestHelper.ManifestDetails GetePrintConfigCapManifestDetails() {
            // A single resource type name; it must match the type name used in the manifest for
            // any access point to be found.
            string[] typeStrings = { "ePrintConfigCap" };
            return GetManifestDetails(typeStrings);
        }


        //  Return the ePrintConfigDyn access points.
        public LedmManifestHelper.ManifestDetails GetePrintConfigDynManifestDetails() {
            string[] typeStrings = { "ePrintConfigDyn" };
            return GetManifestDetails(typeStrings);
        }

    }
}
