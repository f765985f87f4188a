using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{	
}
