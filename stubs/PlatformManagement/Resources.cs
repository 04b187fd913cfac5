// Stand-in for the string resources of the platform base assembly (torneTec.PlatformBase):
// RDVResources and CommonResources. Each string is plain English made from its IDS name.

namespace torneTec.PlatformObjects.RDV.Resources
{
    public static class RDVResources
    {
        public static string IDS_CREATION_FAILED => "Creation of {0} failed.";
        public static string IDS_DEFAULT_VALUE => "Default value";
        public static string IDS_EXCEPTION_WRONG_SERIAL_NUMBER_FORMAT => "Wrong serial number format.";
        public static string IDS_PROPERTY_NOT_AVAILABLE => "Property not available.";
    }
}

namespace torneTec.PlatformObjects.Common.Resources
{
    public static class CommonResources
    {
        public static string IDS_EXCEPTION_PROPERTY_NOT_AVAILABLE => "Property not available.";
        public static string IDS_EXCEPT_PROP_INVALID_INTERNAL_VALUE => "Property has an invalid internal value.";
        public static string IDS_EXCEPT_PROP_NOT_READABLE_WHILE_DISCONNECTED => "Property not readable while disconnected.";
        public static string IDS_EXCEPT_PROP_NOT_WRITABLE_WHILE_CONNECTED => "Property not writable while connected.";
    }
}
