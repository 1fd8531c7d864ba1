/*
 * Each class here is a request object for one API operation and derives from ApiRequest. It
 * carries only what that operation needs: URI parameters, a query object, or a body with its
 * formatter. Constructors only assign their arguments to public auto-properties and do no checks,
 * and every property can also be replaced after construction. Wherever a class takes URI
 * parameters they are a required argument, while query objects, bodies and formatters are optional
 * and default to null. Several operations on the same resource share one URI parameter type, so a
 * change to that type reaches all of them.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models {

/// <summary>
/// Request whose only input is MachineMachineIdLaneUriParameters, the same parameter type that
/// LanePostRequest takes.
/// </summary>
public class LaneGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    /// <summary>
    /// No null check is made, so a null argument is stored as-is and only shows up wherever
    /// UriParameters is later read.
    /// </summary>
    public LaneGetRequest(MachineMachineIdLaneUriParameters UriParameters)
    {

// The parameter has the same name as the property, so the this. qualifier is what makes this
// assign the property; without it the parameter would be assigned to itself and the property would
// stay null.
this.UriParameters = UriParameters;    
    }
    

     
    /// <summary>
    /// The public setter lets the parameters be replaced after construction; the constructor
    /// argument is only the starting value.
    /// </summary>
    public Lansato.Evvidor.LansatoPosWebAPI.Models.MachineMachineIdLaneUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// Body-carrying request on the same parameter type as LaneGetRequest, adding Content and Formatter
/// to the URI parameters.
/// </summary>
public class LanePostRequest : RAML.Api.Core.ApiRequest {  
    

    
    /// <summary>
    /// Only UriParameters is required, so new LanePostRequest(p) builds a request whose Content and
    /// Formatter are both null.
    /// </summary>
    public LanePostRequest(MachineMachineIdLaneUriParameters UriParameters, LaneDTO Content = null, System.Net.Http.Formatting.MediaTypeFormatter Formatter = null)
    {
// The three assignments are independent auto-property sets, so their order has no effect.
this.Content = Content;    
        this.Formatter = Formatter;    
this.UriParameters = UriParameters;    
    }
    

     
    /// <summary>
    /// Typed as LaneDTO, the same body type that MachineLanePutRequest carries.
    /// </summary>
    public Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO Content {get;set;}
    
  
     
    /// <summary>
    /// A MediaTypeFormatter from System.Net.Http.Formatting, the library type that serializes an
    /// object for a given media type; null when the caller passed none.
    /// </summary>
    public System.Net.Http.Formatting.MediaTypeFormatter Formatter {get;set;}
    
  
     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.MachineMachineIdLaneUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// Uses MachineMachineIdLaneNumberLaneUriParameters, a different type from the one LaneGetRequest
/// takes, so a value built for one cannot be passed to the other.
/// </summary>
public class LaneGetByNumberLaneRequest : RAML.Api.Core.ApiRequest {  
    

    
    public LaneGetByNumberLaneRequest(MachineMachineIdLaneNumberLaneUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.MachineMachineIdLaneNumberLaneUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// A lookup keyed only by MachineLaneMACAddressMacAddressUriParameters, with no query or body.
/// </summary>
public class MACAddressGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    public MACAddressGetRequest(MachineLaneMACAddressMacAddressUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.MachineLaneMACAddressMacAddressUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// First of three requests (get, put, delete) built on MachineLaneLaneIdUriParameters; one value of
/// that type can be passed to any of them.
/// </summary>
public class MachineLaneGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    public MachineLaneGetRequest(MachineLaneLaneIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.MachineLaneLaneIdUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// Update counterpart of MachineLaneGetRequest: the same URI parameter type plus an optional
/// LaneDTO body.
/// </summary>
public class MachineLanePutRequest : RAML.Api.Core.ApiRequest {  
    

    
    /// <summary>
    /// Content is optional here too, so a put can be constructed with no body; nothing in this
    /// class requires one.
    /// </summary>
    public MachineLanePutRequest(MachineLaneLaneIdUriParameters UriParameters, LaneDTO Content = null, System.Net.Http.Formatting.MediaTypeFormatter Formatter = null)
    {
this.Content = Content;    
        this.Formatter = Formatter;    
this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO Content {get;set;}
    
  
     
    public System.Net.Http.Formatting.MediaTypeFormatter Formatter {get;set;}
    
  
     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.MachineLaneLaneIdUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// Needs only the lane URI parameters and has no Content property, so no body can be attached.
/// </summary>
public class MachineLaneDeleteRequest : RAML.Api.Core.ApiRequest {  
    

    
    public MachineLaneDeleteRequest(MachineLaneLaneIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.MachineLaneLaneIdUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// Search request driven entirely by a query object; with no URI parameters, a request built
/// without an argument carries no search input at all.
/// </summary>
public class MachineStockContainsReferenceGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    /// <summary>
    /// Query defaults to null, so new MachineStockContainsReferenceGetRequest() is a legal call.
    /// </summary>
    public MachineStockContainsReferenceGetRequest(GetMachineStockContainsReferenceQuery Query = null)
    {

this.Query = Query;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.GetMachineStockContainsReferenceQuery Query {get;set;}
    
  
}

/// <summary>
/// Same shape as the reference search above but with GetMachineStockContainsNameQuery; the two
/// query types are distinct and not interchangeable.
/// </summary>
public class MachineStockContainsNameGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    public MachineStockContainsNameGetRequest(GetMachineStockContainsNameQuery Query = null)
    {

this.Query = Query;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.GetMachineStockContainsNameQuery Query {get;set;}
    
  
}

/// <summary>
/// Reads stock through GetStockQuery. Several other stock reads (evvidor, full, contains-reference,
/// contains-name) are separate requests with their own query types.
/// </summary>
public class StockGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    public StockGetRequest(GetStockQuery Query = null)
    {

this.Query = Query;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.GetStockQuery Query {get;set;}
    
  
}

/// <summary>
/// Lookup through MachineMachineNameMachineNameUriParameters; the two classes that follow use the
/// same single-argument pattern, each with its own parameter type.
/// </summary>
public class MachineNameGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    public MachineNameGetRequest(MachineMachineNameMachineNameUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.MachineMachineNameMachineNameUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// Takes MachineMachineNameContainsMachineNameUriParameters, separate from the type used by
/// MachineNameGetRequest.
/// </summary>
public class MachineNameContainsGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    public MachineNameContainsGetRequest(MachineMachineNameContainsMachineNameUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.MachineMachineNameContainsMachineNameUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// Takes MachineMachineReferenceContainsReferenceUriParameters; no query object is involved, unlike
/// the stock contains searches above.
/// </summary>
public class MachineReferenceContainsGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    public MachineReferenceContainsGetRequest(MachineMachineReferenceContainsReferenceUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.MachineMachineReferenceContainsReferenceUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// Machine read filtered only by GetMachineQuery, which may be left null.
/// </summary>
public class MachineGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    public MachineGetRequest(GetMachineQuery Query = null)
    {

this.Query = Query;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.GetMachineQuery Query {get;set;}
    
  
}

/// <summary>
/// Create request carrying a MachineDTO body and optional formatter, with no URI parameters, so
/// nothing outside the body names a machine.
/// </summary>
public class MachinePostRequest : RAML.Api.Core.ApiRequest {  
    

    
    /// <summary>
    /// Both arguments are optional; called with none, the request has neither body nor formatter.
    /// </summary>
    public MachinePostRequest(MachineDTO Content = null, System.Net.Http.Formatting.MediaTypeFormatter Formatter = null)
    {
this.Content = Content;    
        this.Formatter = Formatter;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO Content {get;set;}
    
  
     
    public System.Net.Http.Formatting.MediaTypeFormatter Formatter {get;set;}
    
  
}

/// <summary>
/// Shares MachineMachineIdUriParameters with MachinePutRequest and MachineDeleteRequest.
/// </summary>
public class MachineGetByMachineIdRequest : RAML.Api.Core.ApiRequest {  
    

    
    public MachineGetByMachineIdRequest(MachineMachineIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.MachineMachineIdUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// Unlike MachinePostRequest, the update requires URI parameters in addition to the optional
/// MachineDTO body.
/// </summary>
public class MachinePutRequest : RAML.Api.Core.ApiRequest {  
    

    
    /// <summary>
    /// Argument order is UriParameters, Content, Formatter; a caller that wants a formatter without
    /// a body has to pass Content as null or use named arguments.
    /// </summary>
    public MachinePutRequest(MachineMachineIdUriParameters UriParameters, MachineDTO Content = null, System.Net.Http.Formatting.MediaTypeFormatter Formatter = null)
    {
this.Content = Content;    
        this.Formatter = Formatter;    
this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO Content {get;set;}
    
  
     
    public System.Net.Http.Formatting.MediaTypeFormatter Formatter {get;set;}
    
  
     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.MachineMachineIdUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// Needs only the machine URI parameters; there is no body property.
/// </summary>
public class MachineDeleteRequest : RAML.Api.Core.ApiRequest {  
    

    
    public MachineDeleteRequest(MachineMachineIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.MachineMachineIdUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// Its parameter type is MachineMachineIdAdCampaignIdUriParameters, separate from the plain
/// MachineMachineIdUriParameters used by the requests above.
/// </summary>
public class MachineGetByAdCampaignIdRequest : RAML.Api.Core.ApiRequest {  
    

    
    public MachineGetByAdCampaignIdRequest(MachineMachineIdAdCampaignIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.MachineMachineIdAdCampaignIdUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// Keyed by ProductProductLansatoCodeProductLansatoCodeUriParameters rather than the
/// ProductProductIdUriParameters used further below.
/// </summary>
public class ProductLansatoCodeGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    public ProductLansatoCodeGetRequest(ProductProductLansatoCodeProductLansatoCodeUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.ProductProductLansatoCodeProductLansatoCodeUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// All filter input travels in GetProductContainsFiltersQuery, which may be null.
/// </summary>
public class ProductContainsFiltersGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    public ProductContainsFiltersGetRequest(GetProductContainsFiltersQuery Query = null)
    {

this.Query = Query;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.GetProductContainsFiltersQuery Query {get;set;}
    
  
}

/// <summary>
/// Product read driven only by an optional GetProductQuery.
/// </summary>
public class ProductGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    public ProductGetRequest(GetProductQuery Query = null)
    {

this.Query = Query;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.GetProductQuery Query {get;set;}
    
  
}

/// <summary>
/// Create request carrying a ProductDTO; unlike LanePostRequest it has no URI parameters.
/// </summary>
public class ProductPostRequest : RAML.Api.Core.ApiRequest {  
    

    
    public ProductPostRequest(ProductDTO Content = null, System.Net.Http.Formatting.MediaTypeFormatter Formatter = null)
    {
this.Content = Content;    
        this.Formatter = Formatter;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.ProductDTO Content {get;set;}
    
  
     
    public System.Net.Http.Formatting.MediaTypeFormatter Formatter {get;set;}
    
  
}

/// <summary>
/// ProductProductIdUriParameters is shared by this get, ProductPutRequest and ProductDeleteRequest.
/// </summary>
public class ProductGetByProductIdRequest : RAML.Api.Core.ApiRequest {  
    

    
    public ProductGetByProductIdRequest(ProductProductIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.ProductProductIdUriParameters UriParameters {get;set;}
    
  
}

public class ProductPutRequest : RAML.Api.Core.ApiRequest {  
    

    
    /// <summary>
    /// Same argument order as MachinePutRequest: required parameters first, then optional body and
    /// formatter.
    /// </summary>
    public ProductPutRequest(ProductProductIdUriParameters UriParameters, ProductDTO Content = null, System.Net.Http.Formatting.MediaTypeFormatter Formatter = null)
    {
this.Content = Content;    
        this.Formatter = Formatter;    
this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.ProductDTO Content {get;set;}
    
  
     
    public System.Net.Http.Formatting.MediaTypeFormatter Formatter {get;set;}
    
  
     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.ProductProductIdUriParameters UriParameters {get;set;}
    
  
}

public class ProductDeleteRequest : RAML.Api.Core.ApiRequest {  
    

    
    /// <summary>
    /// Delete takes only the product URI parameters and carries no body.
    /// </summary>
    public ProductDeleteRequest(ProductProductIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.ProductProductIdUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// Device read driven only by an optional GetDeviceQuery.
/// </summary>
public class DeviceGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    public DeviceGetRequest(GetDeviceQuery Query = null)
    {

this.Query = Query;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.GetDeviceQuery Query {get;set;}
    
  
}

/// <summary>
/// Its parameter type is AdCampaignMachineIdMachineIdUriParameters, from the AdCampaign-prefixed
/// parameter types, although the class name starts with MachineId.
/// </summary>
public class MachineIdMachineIdGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    public MachineIdMachineIdGetRequest(AdCampaignMachineIdMachineIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignMachineIdMachineIdUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// Body-only put: unlike MachinePutRequest or ProductPutRequest it takes no URI parameters, so
/// nothing outside the CampaignTypeDTO identifies the campaign type.
/// </summary>
public class CampaignTypePutRequest : RAML.Api.Core.ApiRequest {  
    

    
    public CampaignTypePutRequest(CampaignTypeDTO Content = null, System.Net.Http.Formatting.MediaTypeFormatter Formatter = null)
    {
this.Content = Content;    
        this.Formatter = Formatter;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.CampaignTypeDTO Content {get;set;}
    
  
     
    public System.Net.Http.Formatting.MediaTypeFormatter Formatter {get;set;}
    
  
}

/// <summary>
/// Get and delete for campaign types share AdCampaignCampaignTypeCampaignTypeIdUriParameters.
/// </summary>
public class CampaignTypeGetByCampaignTypeIdRequest : RAML.Api.Core.ApiRequest {  
    

    
    public CampaignTypeGetByCampaignTypeIdRequest(AdCampaignCampaignTypeCampaignTypeIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignCampaignTypeCampaignTypeIdUriParameters UriParameters {get;set;}
    
  
}

public class CampaignTypeDeleteRequest : RAML.Api.Core.ApiRequest {  
    

    
    public CampaignTypeDeleteRequest(AdCampaignCampaignTypeCampaignTypeIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignCampaignTypeCampaignTypeIdUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// Create request with an AdCampaignMachineDTO body and no URI parameters.
/// </summary>
public class AdCampaignMachinePostRequest : RAML.Api.Core.ApiRequest {  
    

    
    public AdCampaignMachinePostRequest(AdCampaignMachineDTO Content = null, System.Net.Http.Formatting.MediaTypeFormatter Formatter = null)
    {
this.Content = Content;    
        this.Formatter = Formatter;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignMachineDTO Content {get;set;}
    
  
     
    public System.Net.Http.Formatting.MediaTypeFormatter Formatter {get;set;}
    
  
}

/// <summary>
/// Addressed by a different parameter type than the two requests below, which share
/// AdCampaignAdCampaignMachineAdCampaignMachineIdUriParameters.
/// </summary>
public class AdCampaignMachineGetByAdCampaignIdMachineIdRequest : RAML.Api.Core.ApiRequest {  
    

    
    public AdCampaignMachineGetByAdCampaignIdMachineIdRequest(AdCampaignAdCampaignMachineAdCampaignIdMachineIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignAdCampaignMachineAdCampaignIdMachineIdUriParameters UriParameters {get;set;}
    
  
}

public class AdCampaignMachineGetByAdCampaignMachineIdRequest : RAML.Api.Core.ApiRequest {  
    

    
    public AdCampaignMachineGetByAdCampaignMachineIdRequest(AdCampaignAdCampaignMachineAdCampaignMachineIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignAdCampaignMachineAdCampaignMachineIdUriParameters UriParameters {get;set;}
    
  
}

public class AdCampaignMachineDeleteRequest : RAML.Api.Core.ApiRequest {  
    

    
    /// <summary>
    /// Same parameter type as AdCampaignMachineGetByAdCampaignMachineIdRequest, so the value used
    /// to read an entry can be reused to delete it.
    /// </summary>
    public AdCampaignMachineDeleteRequest(AdCampaignAdCampaignMachineAdCampaignMachineIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignAdCampaignMachineAdCampaignMachineIdUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// The only class here that takes both URI parameters and a query; the parameters are required and
/// the query is optional.
/// </summary>
public class AdCampaignMachineGetByAdCampaignsUserIdRequest : RAML.Api.Core.ApiRequest {  
    

    
    /// <summary>
    /// Query is assigned before UriParameters; both are plain property sets, so swapping them
    /// changes nothing.
    /// </summary>
    public AdCampaignMachineGetByAdCampaignsUserIdRequest(AdCampaignAdCampaignMachineAdCampaignsUserIdUriParameters UriParameters, GetByAdCampaignsUserIdAdCampaignMachineQuery Query = null)
    {
this.Query = Query;    
this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.GetByAdCampaignsUserIdAdCampaignMachineQuery Query {get;set;}
    
  
     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignAdCampaignMachineAdCampaignsUserIdUriParameters UriParameters {get;set;}
    
  
}

public class AdCampaignGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    /// <summary>
    /// With the query left null, the request carries no filter input.
    /// </summary>
    public AdCampaignGetRequest(GetAdCampaignQuery Query = null)
    {

this.Query = Query;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.GetAdCampaignQuery Query {get;set;}
    
  
}

public class AdCampaignPostRequest : RAML.Api.Core.ApiRequest {  
    

    
    /// <summary>
    /// Create request with an AdCampaignDTO body and optional formatter.
    /// </summary>
    public AdCampaignPostRequest(AdCampaignDTO Content = null, System.Net.Http.Formatting.MediaTypeFormatter Formatter = null)
    {
this.Content = Content;    
        this.Formatter = Formatter;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignDTO Content {get;set;}
    
  
     
    public System.Net.Http.Formatting.MediaTypeFormatter Formatter {get;set;}
    
  
}

/// <summary>
/// Get and delete for ad campaigns share AdCampaignAdCampaignIdUriParameters.
/// </summary>
public class AdCampaignGetByAdCampaignIdRequest : RAML.Api.Core.ApiRequest {  
    

    
    public AdCampaignGetByAdCampaignIdRequest(AdCampaignAdCampaignIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignAdCampaignIdUriParameters UriParameters {get;set;}
    
  
}

public class AdCampaignDeleteRequest : RAML.Api.Core.ApiRequest {  
    

    
    public AdCampaignDeleteRequest(AdCampaignAdCampaignIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignAdCampaignIdUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// A delete identified only through a query object; because Query defaults to null, the
/// parameterless constructor yields a delete request with no criteria.
/// </summary>
public class AdCampaignMachineLaneDeleteRequest : RAML.Api.Core.ApiRequest {  
    

    
    public AdCampaignMachineLaneDeleteRequest(DeleteAdCampaignMachineLaneQuery Query = null)
    {

this.Query = Query;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.DeleteAdCampaignMachineLaneQuery Query {get;set;}
    
  
}

/// <summary>
/// Body-only put, like CampaignTypePutRequest; the get and delete below use
/// MultimediaElementMultimediaElementIdUriParameters instead.
/// </summary>
public class MultimediaElementPutRequest : RAML.Api.Core.ApiRequest {  
    

    
    public MultimediaElementPutRequest(MultimediaElementDTO Content = null, System.Net.Http.Formatting.MediaTypeFormatter Formatter = null)
    {
this.Content = Content;    
        this.Formatter = Formatter;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.MultimediaElementDTO Content {get;set;}
    
  
     
    public System.Net.Http.Formatting.MediaTypeFormatter Formatter {get;set;}
    
  
}

public class MultimediaElementGetByMultimediaElementIdRequest : RAML.Api.Core.ApiRequest {  
    

    
    public MultimediaElementGetByMultimediaElementIdRequest(MultimediaElementMultimediaElementIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.MultimediaElementMultimediaElementIdUriParameters UriParameters {get;set;}
    
  
}

public class MultimediaElementDeleteRequest : RAML.Api.Core.ApiRequest {  
    

    
    /// <summary>
    /// Takes the same parameter type as the get above and has no body.
    /// </summary>
    public MultimediaElementDeleteRequest(MultimediaElementMultimediaElementIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.MultimediaElementMultimediaElementIdUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// A get request whose only input is UserAppMobileSendEmailToRecoverPasswordUriParameters; it
/// carries no body.
/// </summary>
public class SendEmailToRecoverPasswordGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    public SendEmailToRecoverPasswordGetRequest(UserAppMobileSendEmailToRecoverPasswordUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.UserAppMobileSendEmailToRecoverPasswordUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// Posts a UserInfoDTO, the same type that the response classes deserialize.
/// </summary>
public class UserAppGestionPostRequest : RAML.Api.Core.ApiRequest {  
    

    
    public UserAppGestionPostRequest(UserInfoDTO Content = null, System.Net.Http.Formatting.MediaTypeFormatter Formatter = null)
    {
this.Content = Content;    
        this.Formatter = Formatter;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO Content {get;set;}
    
  
     
    public System.Net.Http.Formatting.MediaTypeFormatter Formatter {get;set;}
    
  
}

/// <summary>
/// Looks up by UserAppGestionUserAppGestionEmailUriParameters, while the delete below takes
/// UserAppGestionUserAppGestionIdUriParameters; a value for one cannot be passed to the other.
/// </summary>
public class UserAppGestionGetByUserAppGestionEmailRequest : RAML.Api.Core.ApiRequest {  
    

    
    public UserAppGestionGetByUserAppGestionEmailRequest(UserAppGestionUserAppGestionEmailUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.UserAppGestionUserAppGestionEmailUriParameters UriParameters {get;set;}
    
  
}

public class UserAppGestionDeleteRequest : RAML.Api.Core.ApiRequest {  
    

    
    public UserAppGestionDeleteRequest(UserAppGestionUserAppGestionIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.UserAppGestionUserAppGestionIdUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// Put with a PutNewAdCampaignsMachineLanesDTO body and no URI parameters.
/// </summary>
public class AdCampaignsAsociatedMachinePutRequest : RAML.Api.Core.ApiRequest {  
    

    
    public AdCampaignsAsociatedMachinePutRequest(PutNewAdCampaignsMachineLanesDTO Content = null, System.Net.Http.Formatting.MediaTypeFormatter Formatter = null)
    {
this.Content = Content;    
        this.Formatter = Formatter;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.PutNewAdCampaignsMachineLanesDTO Content {get;set;}
    
  
     
    public System.Net.Http.Formatting.MediaTypeFormatter Formatter {get;set;}
    
  
}

/// <summary>
/// Delete driven by DeleteAdCampaignsAsociatedMachineQuery; like AdCampaignMachineLaneDeleteRequest
/// it can be built with no criteria.
/// </summary>
public class AdCampaignsAsociatedMachineDeleteRequest : RAML.Api.Core.ApiRequest {  
    

    
    public AdCampaignsAsociatedMachineDeleteRequest(DeleteAdCampaignsAsociatedMachineQuery Query = null)
    {

this.Query = Query;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.DeleteAdCampaignsAsociatedMachineQuery Query {get;set;}
    
  
}

/// <summary>
/// Provider search whose filter input is all in GetProviderContainsFiltersQuery.
/// </summary>
public class ProviderContainsFiltersGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    public ProviderContainsFiltersGetRequest(GetProviderContainsFiltersQuery Query = null)
    {

this.Query = Query;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.GetProviderContainsFiltersQuery Query {get;set;}
    
  
}

public class ProviderGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    public ProviderGetRequest(GetProviderQuery Query = null)
    {

this.Query = Query;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.GetProviderQuery Query {get;set;}
    
  
}

/// <summary>
/// Create request with a ProviderDTO body and no URI parameters.
/// </summary>
public class ProviderPostRequest : RAML.Api.Core.ApiRequest {  
    

    
    public ProviderPostRequest(ProviderDTO Content = null, System.Net.Http.Formatting.MediaTypeFormatter Formatter = null)
    {
this.Content = Content;    
        this.Formatter = Formatter;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.ProviderDTO Content {get;set;}
    
  
     
    public System.Net.Http.Formatting.MediaTypeFormatter Formatter {get;set;}
    
  
}

/// <summary>
/// Get and delete for providers share ProviderProviderIdUriParameters.
/// </summary>
public class ProviderGetByProviderIdRequest : RAML.Api.Core.ApiRequest {  
    

    
    public ProviderGetByProviderIdRequest(ProviderProviderIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.ProviderProviderIdUriParameters UriParameters {get;set;}
    
  
}

public class ProviderDeleteRequest : RAML.Api.Core.ApiRequest {  
    

    
    public ProviderDeleteRequest(ProviderProviderIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.ProviderProviderIdUriParameters UriParameters {get;set;}
    
  
}

public class CompanyPostRequest : RAML.Api.Core.ApiRequest {  
    

    
    /// <summary>
    /// Create request with a CompanyDTO body; both arguments are optional.
    /// </summary>
    public CompanyPostRequest(CompanyDTO Content = null, System.Net.Http.Formatting.MediaTypeFormatter Formatter = null)
    {
this.Content = Content;    
        this.Formatter = Formatter;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.CompanyDTO Content {get;set;}
    
  
     
    public System.Net.Http.Formatting.MediaTypeFormatter Formatter {get;set;}
    
  
}

/// <summary>
/// Get and delete for companies share CompanyCompanyIdUriParameters.
/// </summary>
public class CompanyGetByCompanyIdRequest : RAML.Api.Core.ApiRequest {  
    

    
    public CompanyGetByCompanyIdRequest(CompanyCompanyIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.CompanyCompanyIdUriParameters UriParameters {get;set;}
    
  
}

public class CompanyDeleteRequest : RAML.Api.Core.ApiRequest {  
    

    
    public CompanyDeleteRequest(CompanyCompanyIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.CompanyCompanyIdUriParameters UriParameters {get;set;}
    
  
}

/// <summary>
/// Stock read for the evvidor view. It uses its own query type, separate from GetStockQuery and
/// GetFullStockQuery.
/// </summary>
public class EvvidorStockGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    public EvvidorStockGetRequest(GetEvvidorStockQuery Query = null)
    {

this.Query = Query;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.GetEvvidorStockQuery Query {get;set;}
    
  
}

/// <summary>
/// A further stock read, taking GetFullStockQuery, separate from the stock query types above.
/// </summary>
public class FullStockGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    public FullStockGetRequest(GetFullStockQuery Query = null)
    {

this.Query = Query;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.GetFullStockQuery Query {get;set;}
    
  
}

/// <summary>
/// Distribution list read driven by an optional GetDistributionListQuery.
/// </summary>
public class DistributionListGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    public DistributionListGetRequest(GetDistributionListQuery Query = null)
    {

this.Query = Query;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.GetDistributionListQuery Query {get;set;}
    
  
}

/// <summary>
/// Create request with a DistributionListDTO body and no URI parameters.
/// </summary>
public class DistributionListPostRequest : RAML.Api.Core.ApiRequest {  
    

    
    public DistributionListPostRequest(DistributionListDTO Content = null, System.Net.Http.Formatting.MediaTypeFormatter Formatter = null)
    {
this.Content = Content;    
        this.Formatter = Formatter;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.DistributionListDTO Content {get;set;}
    
  
     
    public System.Net.Http.Formatting.MediaTypeFormatter Formatter {get;set;}
    
  
}

/// <summary>
/// Get and delete for distribution lists share DistributionListDistributionListIdUriParameters.
/// </summary>
public class DistributionListGetByDistributionListIdRequest : RAML.Api.Core.ApiRequest {  
    

    
    public DistributionListGetByDistributionListIdRequest(DistributionListDistributionListIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.DistributionListDistributionListIdUriParameters UriParameters {get;set;}
    
  
}

public class DistributionListDeleteRequest : RAML.Api.Core.ApiRequest {  
    

    
    public DistributionListDeleteRequest(DistributionListDistributionListIdUriParameters UriParameters)
    {

this.UriParameters = UriParameters;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.DistributionListDistributionListIdUriParameters UriParameters {get;set;}
    
  
}

public class IncidencesGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    /// <summary>
    /// Query-only read; with no argument, Query stays null.
    /// </summary>
    public IncidencesGetRequest(GetIncidencesQuery Query = null)
    {

this.Query = Query;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.GetIncidencesQuery Query {get;set;}
    
  
}

public class PlayListGetRequest : RAML.Api.Core.ApiRequest {  
    

    
    /// <summary>
    /// Same query-only shape, taking GetPlayListQuery.
    /// </summary>
    public PlayListGetRequest(GetPlayListQuery Query = null)
    {

this.Query = Query;    
    }
    

     
    public Lansato.Evvidor.LansatoPosWebAPI.Models.GetPlayListQuery Query {get;set;}
    
  
}

}
