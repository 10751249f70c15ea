/*
 * Flattens an object's public instance properties into a name-to-value dictionary that InteropPB
 * passes to the bridge. The result is either one level deep or, for complex models, recursive with
 * dotted keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Comum.Extensions
{
    public static class EntityExtensions
    {
        public static Dictionary<string, object> ToDictionary<T>(this T entity, bool complexType = false)
        {
            if (complexType) return ToComplexDictionary(entity);

            // In the flat form each property name maps to its raw value, and nested objects stay
            // whole.
            return entity.GetType()
                .GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .ToDictionary(
                    prop => prop.Name,
                    prop => prop.GetValue(entity, null)
            );
        }

        /// <summary>
        /// Example: a Pedido with Nome "A", Cliente { Nome = "B" } and Itens holding two Item { Cod
        /// } yields Pedido.Nome, Cliente.Nome, Itens1.Itens.length = 2, Itens1.Cod and Itens2.Cod.
        /// </summary>
        private static Dictionary<string, object> ToComplexDictionary<T>(this T entity, string prefixo = null)
        {
            string key_aux = String.Empty;
            Dictionary<string, object> complex = new Dictionary<string, object>();

            // A null nested object or null array item therefore adds no keys.
            if (entity == null) return complex;

            foreach (var prop in entity.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (prop.PropertyType.IsArray)
                {
                    var arr = (prop.GetValue(entity) as Array)?.Cast<object>().ToArray();

                    if (arr != null)
                    {
                        for (var i = 0; i < arr.Length; i++)
                        {
                            key_aux = !string.IsNullOrWhiteSpace(prefixo) ? prefixo + "." + prop.Name + (i + 1).ToString() : prop.Name + (i + 1).ToString();

                            // The element count is recorded once, under the first element's
                            // prefix.
                            if (i == 0) complex.Add(key_aux + "." + prop.Name + ".length", arr.Length);

                            var item = arr[i];

                            // A value or string item has no properties to flatten, so it is kept
                            // whole under its own key.
                            if (item is ValueType || item is string) complex.Add(key_aux, item);
                            else foreach (var kvp in item.ToComplexDictionary(key_aux))
                            {
                                complex.Add(kvp.Key, kvp.Value);
                            }
                        }
                    }
                }
                else if (prop.PropertyType.IsClass && !prop.PropertyType.IsSealed)
                {
                    key_aux = string.IsNullOrWhiteSpace(prefixo) ? prop.Name : prefixo + "." + prop.Name;

                    foreach (var kvp in prop.GetValue(entity).ToComplexDictionary(key_aux))
                    {
                        complex.Add(kvp.Key, kvp.Value);
                    }
                }
                else
                {
                    // Top-level scalars are keyed by the runtime type name, and nested ones by
                    // their parent's dotted path.
                    var classe = string.IsNullOrWhiteSpace(prefixo) ? prop.ReflectedType.Name : prefixo;
                    complex.Add(classe + "." + prop.Name, prop.GetValue(entity));
                }
            }

            return complex;
        }
    }
}
