namespace galriVik.Facturas
{
    // The invoice forms read the program's 22- and 32-pixel images under their own folder's name.
    internal class Resource22 : global::galriVik.Resource22 { }
    internal class Resource32 : global::galriVik.Resource32 { }
}
