using System.Data.SqlClient;
using BusinessObjects;
using EntitySpaces.Core;
