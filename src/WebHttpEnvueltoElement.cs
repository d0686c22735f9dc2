using System;
using System.ServiceModel.Configuration;

namespace VeltaVik.GarlaTo.WcfServices
{
    /// <summary>
    /// Names WebHttpEnvueltoBehavior in Web.config (behaviorExtensions), where the web endpoints use it in place of webHttp.
    /// </summary>
    public class WebHttpEnvueltoElement : BehaviorExtensionElement
    {
        public override Type BehaviorType
        {
            get { return typeof(WebHttpEnvueltoBehavior); }
        }

        protected override object CreateBehavior()
        {
            return new WebHttpEnvueltoBehavior();
        }
    }
}
