/*
 * Exposes three nullable columns of the owning entity as strings, converting both ways: a null
 * value reads as an empty string, and a null or empty string writes back as null.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;

namespace BusinessObjects
{
	abstract public partial class esErpVistaDependientesComisiones : esEntity
	{
		public sealed partial class esStrings
		{
			public System.String ClienteAdjuntarZip
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteAdjuntarZip;
					// A stored true reads as "True", which Convert.ToBoolean in the setter parses
					// back, so values round-trip.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteAdjuntarZip = null;
					else
						entity.ClienteAdjuntarZip = System.Convert.ToBoolean(value);
				}
			}
			public System.String ClienteIdceges
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteIdceges;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// In the else branch, non-numeric text makes Convert.ToInt32 throw
					// FormatException and values outside Int32 throw OverflowException, so the
					// assignment does not happen.
					if(value == null || value.Length == 0) 
						entity.ClienteIdceges = null;
					else
						entity.ClienteIdceges = System.Convert.ToInt32(value);
				}
			}
			public System.String ClienteAplicaGarantiaTotal
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteAplicaGarantiaTotal;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteAplicaGarantiaTotal = null;
					else
						entity.ClienteAplicaGarantiaTotal = System.Convert.ToBoolean(value);
				}
			}
		}
		
	}
}
