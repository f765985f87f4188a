using System.Data.SqlClient;
using System.Data.Common;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
}
