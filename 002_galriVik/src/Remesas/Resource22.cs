namespace galriVik.Remesas
{
    // The remittance forms read the program's 22-pixel images under their own folder's name.
    internal class Resource22 : global::galriVik.Resource22 { }
}
