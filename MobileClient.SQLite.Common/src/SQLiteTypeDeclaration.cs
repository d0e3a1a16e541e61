/*
 * Maps the library's DataType values to SQLite declared column types and back, using two
 * dictionaries filled once by the static constructor. The reverse lookup ignores case, so
 * "integer" and "INTEGER" both give DataType.Integer. Null or unknown names give DataType.Unknown,
 * and unmapped data types give null.
 */
using System;
using System.Collections.Generic;

using MobileClient.Data;

namespace MobileClient.SQLite.Common
{
	public static class SQLiteTypeDeclaration
	{
		private static Dictionary<DataType, String> dataTypeToDeclaredTypeDict;
		private static Dictionary<String, DataType> declaredTypeToDataTypeDict;


		static SQLiteTypeDeclaration()
		{
			dataTypeToDeclaredTypeDict = new Dictionary<DataType, String>();
			declaredTypeToDataTypeDict = new Dictionary<String, DataType>(StringComparer.OrdinalIgnoreCase);

			Register(DataType.Integer, "INTEGER");
			Register(DataType.Real, "REAL");
			Register(DataType.Text, "TEXT");
			Register(DataType.DateTime, "DATETIME");
			Register(DataType.Boolean, "BOOL");
			Register(DataType.Blob, "BLOB");
		}


		private static void Register(DataType dataType, String declaredType)
		{
			if (declaredType == null)
				throw new ArgumentNullException(nameof(declaredType));

			// Registering a key again overwrites its entry in each direction, so the maps stay
			// inverse only while the pairs are one-to-one, as they are for the six registered
			// here.
			dataTypeToDeclaredTypeDict[dataType] = declaredType;
			declaredTypeToDataTypeDict[declaredType] = dataType;
		}

		public static String GetDeclaredType(DataType dataType)
		{
			String declaredType;

			if (dataTypeToDeclaredTypeDict.TryGetValue(dataType, out declaredType))
				return declaredType;

			// CreateTable leaves a column untyped when this returns null.
			return null;
		}

		public static DataType GetDataType(String declaredType)
		{
			if (declaredType == null)
				return DataType.Unknown;

			DataType dataType;

			if (declaredTypeToDataTypeDict.TryGetValue(declaredType, out dataType))
				return dataType;

			return DataType.Unknown;
		}
	}
}
