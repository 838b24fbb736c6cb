/*
 * The root type for processors. Type starts empty and only subclasses can set it. DeepCopy
 * delegates to each subclass's InternalDeepCopy.
 */
using System;
using Newtonsoft.Json;

namespace Pelretor.SPL.v80.Base
{
    [JsonConverter(typeof(Converter.ProcessorConverter))]
    public abstract class BaseProcessor : IDeepCopy<BaseProcessor>
    {
        public BaseProcessor()
        {
            Type = string.Empty;
        }

        public string Type { get; protected set; }

		public BaseProcessor DeepCopy()
		{
			return InternalDeepCopy();
		}

		protected abstract BaseProcessor InternalDeepCopy();
	}
}
