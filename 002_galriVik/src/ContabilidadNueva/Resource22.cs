// Designers of this area (and of others) read the program's 22-pixel images as global::Resource22
// and global::VelbeVex.Resource22: the same images under the names of the projects they came from.
internal class Resource22 : global::galriVik.Resource22 { }

namespace VelbeVex
{
    internal class Resource22 : global::galriVik.Resource22 { }
}
