/*
 * A WCF operation behavior, usable as an attribute, that installs a ProxyDataContractResolver on
 * the operation's data contract serializer. Client proxies and service dispatchers get the same
 * resolver through one shared helper, so both sides map types alike; AddBindingParameters and
 * Validate do nothing.
 */
using System;
using System.Data.Objects;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace VeltaVik.GarlaTo.WcfServices
{
    /// <summary>
    /// Lets the operation's serializer resolve entity proxy types to their entity types.
    /// </summary>
    public class ApplyDataContractResolverAttribute : Attribute, IOperationBehavior
    {
        public void AddBindingParameters(OperationDescription description, BindingParameterCollection parameters)
        {
        }

        public void ApplyClientBehavior(OperationDescription description, ClientOperation proxy)
        {
            AplicarResolver(description);
        }

        public void ApplyDispatchBehavior(OperationDescription description, DispatchOperation dispatch)
        {
            AplicarResolver(description);
        }

        public void Validate(OperationDescription description)
        {
        }

        private static void AplicarResolver(OperationDescription description)
        {
            // Mono's WCF gives operations no DataContractSerializerOperationBehavior.
            var behavior = description.Behaviors.Find<DataContractSerializerOperationBehavior>();
            // When the behavior is missing, the operation keeps its default type resolution
            // instead of throwing.
            if (behavior != null)
            {
                behavior.DataContractResolver = new ProxyDataContractResolver();
            }
        }
    }
}
