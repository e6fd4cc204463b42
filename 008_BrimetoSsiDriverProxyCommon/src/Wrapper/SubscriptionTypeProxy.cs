namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public enum SubscriptionTypeProxy {
  SUBSCRIPTION_NONE
}

}
