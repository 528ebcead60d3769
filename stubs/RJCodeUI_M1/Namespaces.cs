// Stand-in for the RJCodeUI_M1 library (namespaces that the program imports without using any of their types)
namespace RJCodeUI_M1.Classes { static class NamespaceMarker { } }
namespace RJCodeUI_M1.ColorPickerControl { static class NamespaceMarker { } }
namespace RJCodeUI_M1.Icons_RJ { static class NamespaceMarker { } }
namespace RJCodeUI_M1.RJProperterGrid { static class NamespaceMarker { } }
