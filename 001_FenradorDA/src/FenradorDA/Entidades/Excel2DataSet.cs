using System.Data;
using System.IO;
using ExcelDataReader;

namespace FenradorDA.Entidades
{
    public class Excel2DataSet
    {
        private string archivo;

        public Excel2DataSet(string _archivo)
        {
            archivo = _archivo;
        }

        // primera hoja del libro (xls o xlsx); sin fila de titulos: el usuario nombra las columnas
        public DataSet getDataSet()
        {
            DataSet dataSet = new DataSet();
            DataTable tabla = dataSet.Tables.Add();
            using (FileStream stream = File.Open(archivo, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                while (reader.Read())
                {
                    while (tabla.Columns.Count < reader.FieldCount)
                        tabla.Columns.Add(null, typeof(object));
                    DataRow fila = tabla.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                        fila[i] = reader.GetValue(i) ?? System.DBNull.Value;
                    tabla.Rows.Add(fila);
                }
            }
            dataSet.AcceptChanges(); // filas sin cambios, como las deja un DataAdapter: Delete() las marca y el recorrido sigue
            return dataSet;
        }
    }
}
