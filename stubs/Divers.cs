// Stand-ins for the maker's small libraries (not available here): logger writes to standard
// error, LoadResources formats without translation (there is no translation pack here), and the
// namespaces that the program imports without using any of their types are declared with one
// empty internal type each, so that they exist for the compiler.
using System;

namespace logger {
    public class ULog {
        public static ULog AppLog { get; } = new ULog();

        public void Error(Exception ex, string message) {
            Console.Error.WriteLine(message);
            Console.Error.WriteLine(ex);
        }
    }
}

namespace LoadResources {
    public static class LoadPack {
        public static string StringFormat(string format, params object[] args) {
            return string.Format(format, args);
        }
    }
}

namespace AvForm { internal enum Vide { } }
namespace DesignProgress { internal enum Vide { } }
namespace ExtractionWindow { internal enum Vide { } }
namespace norroZo.Core { internal enum Vide { } }
namespace TemplateObjet.API { internal enum Vide { } }
namespace Port { internal enum Vide { } }
namespace Fichier { internal enum Vide { } }
namespace RepGestionBase { internal enum Vide { } }
namespace RepGestionSQL { internal enum Vide { } }
