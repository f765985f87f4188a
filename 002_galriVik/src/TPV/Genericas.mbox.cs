namespace galriVik.Genericas
{
    /// <summary>
    /// ControlFormulario's message boxes under the name that the files importing
    /// `mbox = galriVik.Genericas.mbox` use (as galriVik.mbox does for the others).
    /// </summary>
    public class mbox : ControlFormulario.mbox
    {
        public mbox(string mensaje) : base(mensaje) { }
    }
}
