using System;

namespace BelraLin.Lib.IxroMex
{

    internal sealed class MyDeserializationBinder : System.Runtime.Serialization.SerializationBinder
    {

        public override Type BindToType(string assemblyName, string typeName)
        {
            // Ignores assemblyName so saved types resolve against the running library version, not
            // the recorded one.
            string ver = System.Reflection.Assembly.GetExecutingAssembly().FullName;
            // Type.GetType returns null if the type name no longer exists here.
            return Type.GetType(typeName + ", " + ver);
        }

    }
}
