using System;

namespace ObraRix.Common.Enums {
  /// <summary>
  /// Environment where specific functionality will try
  /// send data to
  /// </summary>
  public enum EnvironmentEnum {
    /// <summary>
    /// Data is sent to and tested with
    /// production (live service) environment
    /// </summary>
    PRODUCTION = 1,
    /// <summary>
    /// Data is sent to and tested with
    /// DEMO or testing environment
    /// </summary>
    DEMO = 2,
    PROD = PRODUCTION,
    Production = PRODUCTION,
    TEST = DEMO,
    Test = DEMO,
    Demo = DEMO
  }
}
