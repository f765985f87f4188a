using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	/// <summary>
	/// This is a Business Object.
	/// </summary>	
	public class ErpCONTASEC : esErpContasec
	{
    }
}
