// Stands in for the Z.EntityFramework.Extensions bulk methods this program calls (BulkSaveChanges,
// BulkUpdate, DeleteFromQueryAsync). Like the library, they sit in System.Data.Entity; here they do
// the same work through EF6's own change tracking and SaveChanges.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace System.Data.Entity
{
    public static class BulkExtensions
    {
        public static void BulkSaveChanges(this DbContext context)
        {
            context.SaveChanges();
        }

        /// <summary>Writes the given entities' current values to the database.</summary>
        public static void BulkUpdate<T>(this DbSet<T> set, IEnumerable<T> entities) where T : class
        {
            DbContext context = ContextOf(set);
            foreach (T entity in entities)
                context.Entry(entity).State = EntityState.Modified;
            context.SaveChanges();
        }

        /// <summary>Deletes the rows the query selects and returns how many were deleted.</summary>
        public static async Task<int> DeleteFromQueryAsync<T>(this IQueryable<T> query) where T : class
        {
            DbContext context = ContextOf(query);
            List<T> rows = await query.ToListAsync();
            context.Set<T>().RemoveRange(rows);
            await context.SaveChangesAsync();
            return rows.Count;
        }

        /// <summary>The DbContext a DbSet or DbQuery belongs to (EF6 keeps it on the query's internal side).</summary>
        static DbContext ContextOf(IQueryable query)
        {
            Type adapter = query.GetType().GetInterface("System.Data.Entity.Internal.Linq.IInternalQueryAdapter");
            Reflection.PropertyInfo internalQueryProperty = adapter.GetProperty("InternalQuery");
            object internalQuery = internalQueryProperty.GetValue(query);
            object internalContext = internalQueryProperty.PropertyType.GetProperty("InternalContext").GetValue(internalQuery);
            return (DbContext)internalContext.GetType().GetProperty("Owner").GetValue(internalContext);
        }
    }
}
