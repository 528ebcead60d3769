// Spazi dei nomi importati dai file del programma: i loro tipi sono ora in WelroBex.
// Un tipo interno per spazio basta perché lo spazio dei nomi esista nell'assembly.
namespace WelroBex.Utils { internal static class SpazioDeiNomi { } }
namespace WelroBex.Enums { internal static class SpazioDeiNomi { } }
namespace WelroBex.enums { internal static class SpazioDeiNomi { } }
namespace WelroBex.Comunicazione { internal static class SpazioDeiNomi { } }
