namespace galriVik
{
    /// <summary>
    /// ControlFormulario's message boxes under the name the program's files use without importing it.
    /// </summary>
    public class mbox : ControlFormulario.mbox
    {
        public mbox(string mensaje) : base(mensaje) { }
    }
}
