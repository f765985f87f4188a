/*
 * Checks that loading shortcut settings from a folder replaces only the keys and labels its
 * teclas.xml gives. The test reads the static fields of ControlFormulario.KeyData before and after
 * the load.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace galriVik.Tests
{
    // The shortcut keys of every form: teclas.xml overrides some keys and labels, the rest keep theirs.
    public class KeyDataTests
    {
        [Fact]
        public void Carga_valores_Teclas_overrides_only_what_teclas_xml_names()
        {
            // A fresh temporary folder holds only this teclas.xml, so no file left by another run
            // is read.
            string dir = Path.Combine(Path.GetTempPath(), "teclas_" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "teclas.xml"),
                "<Teclas><Tecla><Inserta>113</Inserta><TextoInserta>F2 Nuevo</TextoInserta><Elimina></Elimina></Tecla></Teclas>");
            // Elimina is in the XML but empty, so its key is read before the load and must come
            // out unchanged.
            Keys eliminaAntes = ControlFormulario.KeyData.telimina;

            ControlFormulario.KeyData.Carga_valores_Teclas(dir);

            // 113 is the numeric value of Keys.F2, so the key is stored as the enum's number.
            Assert.Equal(Keys.F2, ControlFormulario.KeyData.tinserta);
            Assert.Equal("F2 Nuevo", ControlFormulario.KeyData.textoinserta);
            Assert.Equal(eliminaAntes, ControlFormulario.KeyData.telimina);
        }
    }
}
