using System.Collections.Generic;

namespace PairsGeneratorFree
{
    /// <summary>
    /// Управляет свойствами параметра
    /// </summary>
    public class Variable
    {
        /// <summary>
        /// Name starts empty and Values as a new empty list, so neither is null.
        /// </summary>
        public Variable()
        {
            Name = string.Empty;
            Values = new List<string>();
        }


        /// <summary>
        /// Values is always a fresh empty list; name is stored as given, including null.
        /// </summary>
        public Variable(string name)
        {
            Name = name;
            Values = new List<string>();
        }

        /// <summary>
        /// Словарь значений параметра
        /// </summary>
        public List<string> Values { get; set; }

        /// <summary>
        /// Имя параметра
        /// </summary>
        public string Name { get; set; }
    }
}
