// Stand-in for the newer EF Core API: applies [Keyless], [PrimaryKey], [Index] and [Unicode] to an EF Core 3.1 model, where newer EF Core does it by convention; leaves many-to-many collection pairs unmapped.
using System.Linq;
using System.Reflection;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Microsoft.EntityFrameworkCore
{
    public static class ModelBuilderCompatExtensions
    {
        /// <summary>Call at the end of OnModelCreating: maps the newer attributes of every entity type in the model.</summary>
        public static ModelBuilder ApplyNewerMappingAttributes(this ModelBuilder modelBuilder)
        {
            foreach (var entityType in modelBuilder.Model.GetEntityTypes().Where(e => !e.IsOwned()).ToList())
            {
                var clrType = entityType.ClrType;
                var entity = modelBuilder.Entity(clrType);
                if (clrType.GetCustomAttribute<KeylessAttribute>() != null)
                    entity.HasNoKey();
                var primaryKey = clrType.GetCustomAttribute<PrimaryKeyAttribute>();
                if (primaryKey != null)
                    entity.HasKey(primaryKey.PropertyNames);
                foreach (var index in clrType.GetCustomAttributes<IndexAttribute>())
                {
                    var indexBuilder = entity.HasIndex(index.PropertyNames).IsUnique(index.IsUnique);
                    if (index.Name != null)
                        indexBuilder.HasName(index.Name);
                }
                foreach (var property in clrType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (IsManyToManyNavigation(property))
                    {
                        // Newer EF Core maps a collection on both sides as many-to-many; EF Core 3.1 cannot, so the pair stays unmapped.
                        entity.Ignore(property.Name);
                        continue;
                    }
                    var unicode = property.GetCustomAttribute<UnicodeAttribute>();
                    if (unicode != null && entityType.FindProperty(property.Name) != null)
                        entity.Property(property.Name).IsUnicode(unicode.IsUnicode);
                }
            }
            return modelBuilder;
        }

        private static bool IsManyToManyNavigation(PropertyInfo property)
        {
            var inverse = property.GetCustomAttribute<System.ComponentModel.DataAnnotations.Schema.InversePropertyAttribute>();
            var target = CollectionElementType(property.PropertyType);
            if (inverse == null || target == null)
                return false;
            var inverseProperty = target.GetProperty(inverse.Property);
            return inverseProperty != null && CollectionElementType(inverseProperty.PropertyType) == property.DeclaringType;
        }

        private static System.Type CollectionElementType(System.Type type)
        {
            var collection = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(System.Collections.Generic.ICollection<>)
                ? type
                : type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(System.Collections.Generic.ICollection<>));
            return collection?.GetGenericArguments()[0];
        }
    }
}
