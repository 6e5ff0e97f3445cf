using System;
using System.Data.SQLite;
using System.Threading.Tasks;

namespace SQLToLiteDb
{
	public static partial class SqliteDataConverter
	{
		/// <summary>
		/// Any failure is written to the console and then rethrown, so callers still receive the
		/// exception.
		/// </summary>
		public static async Task AddColumnIfNotExists(string sqliteConnectionString, string tableName, string columnName, string columnType)
		{
			try
			{
				using (var connection = new SQLiteConnection(sqliteConnectionString))
				{
					await connection.OpenAsync();

					// Kolonu kontrol et
					bool columnExists = await ColumnExistsAsync(connection, tableName, columnName);

					if (columnExists)
					{
						Console.WriteLine($"Column '{columnName}' already exists in the currentTable '{tableName}'.");
					}
					else
					{
						// Kolon yoksa ekle
						string alterTableQuery = $"ALTER TABLE {QuoteIdentifier(tableName)} ADD COLUMN {QuoteIdentifier(columnName)} {columnType} ;";
						using (var alterCommand = new SQLiteCommand(alterTableQuery, connection))
						{
							await alterCommand.ExecuteNonQueryAsync();
							Console.WriteLine($"Column '{columnName}' added to the currentTable '{tableName}'.");
						}
					}
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine($"Error while adding column: {ex.Message}");
				throw;
			}
		}

		/// <summary>
		/// Names are compared case-insensitively, so asking for "Price" when "price" exists returns
		/// true and no ALTER runs.
		/// </summary>
		private static async Task<bool> ColumnExistsAsync(SQLiteConnection connection, string tableName, string columnName)
		{
			string query = $"PRAGMA table_info({QuoteIdentifier(tableName)});";
			using (var command = new SQLiteCommand(query, connection))
			using (var reader = await command.ExecuteReaderAsync())
			{
				while (await reader.ReadAsync())
				{
					string existingColumnName = reader["name"].ToString();
					if (string.Equals(existingColumnName, columnName, StringComparison.OrdinalIgnoreCase))
					{
						return true;
					}
				}
			}
			// Also reached when the table does not exist, since table_info then returns no rows.
			return false; // Kolon yoksa false döndür
		}
	}
}
