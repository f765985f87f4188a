using EntitySpaces.Interfaces;
using EntitySpaces.Core;



namespace BusinessObjects
{
}
