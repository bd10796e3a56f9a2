/*
 * Fills an insert builder with one component's column values taken from its schema table, skipping
 * self-incrementing keys and the four audit columns, then sets ADDBY to the component user's name
 * and ADDDTTM to the database dialect's current-date function.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.StmtHandler.SqlBuilder;

namespace Welririx.AssetManagement.AssetValuation.BatchProcesses.MovementDataGeneration.Tasks
{

    public static class DataExtensions
    {
        public static void AddComponent(this ITableInfoSqlBuilder builder, IComponent comp)
        {
            SchemaTable schema = comp.GetTheSchemaTable();
            builder.AssociateWith(comp);

            foreach (var col in from SchemaColumn col in schema.Columns where !col.isSelfIncrementingKey && col.Name != "ADDBY" && col.Name != "ADDDTTM" && col.Name != "MODBY" && col.Name != "MODDTTM" select col)
            {
                object value = comp.GetDataValue(col.Name);

                // Foreign key values of 0 or below become 1 and blank strings become a single
                // space, so these are not written as empty keys.
                if (col.FKey != null)
                {
                    // O is not treated as a NULL value for FKs
                    if (value is int && (int)value <= 0)
                        value = 1;
                    // Handler returned invalid key
                    else if (value is string && ((String)value).IsNullOrWhitespace())
                        value = " ";
                }
                else
                {
                    // Other columns with a schema default take it when the component's value is
                    // empty.
                    if (!String.IsNullOrEmpty(col.DefaultValue) && Component.IsEmptyValue(value))
                    {
                        value = col.DefaultValue;
                    }
                }

                // Currency columns are passed as double; all others use the .NET type mapped from
                // their DbType.
                if (col.DbType == System.Data.DbType.Currency)
                {
                    builder.SetValueFor(col.Name, value, typeof(double));
                }
                else
                {
                    builder.SetValueFor(col.Name, value, TypeConverter.ToNetType(col.DbType));
                }
            }

            builder.SetValueFor("ADDBY", comp.UserInfo.UserName, typeof(string));
            builder.SetLiteralValueFor("ADDDTTM", comp.UserInfo.UsersDefaultProvider.Dialect.RenderCurrentDateFunction());
        }
    }
}
