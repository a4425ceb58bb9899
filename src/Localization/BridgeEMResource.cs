/*
 * Declares an empty class with no members in the localization namespace.
 */
namespace Zalvotia.Ics.BridgeEM.Localization;
public class BridgeEMResource;
