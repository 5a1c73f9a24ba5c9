/*
 * Base for models that carry errors; the parameterless constructor gives an empty, non-null error
 * list.
 */
using System.Collections.Generic;

namespace Rentatix.Definitions.Models
{
    public class BaseModel
    {
        public BaseModel() : this(new List<ErrorModel>()) { }

        public BaseModel(List<ErrorModel> errors)
        {
            Errors = errors;
        }

        public List<ErrorModel> Errors { get; set; }
    }
}
