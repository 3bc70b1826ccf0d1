// Stand-in for the CreativeAttributesDiscoveryWS web service, which can't be had here: starts the
// SOAP endpoint /CreativeAttributesDiscoveryWS/Service1.asmx over the data loaded from seed.json
// (beside this program). Start: dotnet CreativeAttributesDiscoveryWS.dll --urls http://127.0.0.1:8080
using SoapCore;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSingleton(Store.Load(Path.Combine(AppContext.BaseDirectory, "seed.json")));
builder.Services.AddSingleton<Service1>();
builder.Services.AddSoapCore();
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<Service1>("/CreativeAttributesDiscoveryWS/Service1.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();
