using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IxroMex
{

    internal sealed class MyDeserializationBinder : System.Runtime.Serialization.SerializationBinder
    {
        // The types that a saved configuration holds; a file that names any other type is refused
        // before that type is created.
        private static readonly Type[] _allowed = { typeof(IxroMex), typeof(MyParams), typeof(MyNetCode), typeof(MyNetCode.TipoRete),
            typeof(SelleToVersion), typeof(Dictionary<int, string>), typeof(KeyValuePair<int, string>), EqualityComparer<int>.Default.GetType(),
            typeof(List<string>), typeof(List<MyNetCode.TipoRete>) };

        public override Type BindToType(string assemblyName, string typeName)
        {
            // Types of this library ignore assemblyName so saved types resolve against the running
            // library version, not the recorded one; the others resolve as they were recorded.
            string ver = System.Reflection.Assembly.GetExecutingAssembly().FullName;
            Type type = Type.GetType(typeName + ", " + ver) ?? Type.GetType(typeName + ", " + assemblyName);
            if (Array.IndexOf(_allowed, type) < 0)
                throw new SerializationException("Tipo non ammesso in una configurazione: " + typeName);
            return type;
        }

    }
}
