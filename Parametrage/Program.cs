using System;
using System.Windows.Forms;
using Parametrage.AppAccess;
using RepCommon;

namespace Parametrage {
    internal static class Program {
        /// <summary>
        /// point d'entrée : sans argument, une nouvelle association WebConnect ; avec un guid,
        /// l'association enregistrée sous ce guid.
        /// </summary>
        [STAThread]
        private static void Main(string[] args) {
            MetierAppAccess app = args.Length == 0 ? new MetierAppAccess(TypeApplication.WebConnect) : new MetierAppAccess(Guid.Parse(args[0]));
            Application.Run(new AppConfig(app));
        }
    }
}
