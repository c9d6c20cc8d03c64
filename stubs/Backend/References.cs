// Stand-in for the reference-list service: genders, document and address types, occupations, places, offices.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.ReferenceListsService;

namespace Backend
{
    public static class References
    {
        public static void Map(Routes routes)
        {
            var lists = routes.Under("apigw-appmovil/ohs-listas-referencia/");
            lists.Get<List<GenderResponse>>("listas-referencia/listar/genero", c => List(c, "genero"));
            lists.Get<List<AddressTypeResponse>>("listas-referencia/listar/tipo-direccion", c => List(c, "tipo-direccion"));
            lists.Get<List<OccupationResponse>>("listas-referencia/listar/ocupacion", c => List(c, "ocupacion"));
            lists.Get<List<DocumentTypeResponse>>("listas-referencia/listar/tipo-documento", c => List(c, "tipo-documento"));
            lists.Get<List<DepartmentResponse>>("listas-referencia/departamentos/CO", c => List(c, "departamento"));
            lists.Get<List<MunicipalityResponse>>("listas-referencia/municipios/CO/{department}", c =>
                Call.NotEmpty(List(c, "municipio").Where(x => (string)x["departamento"] == c.Arg("department")), "El departamento no existe"));
            lists.Get<TimeResponse>("conductor-elegido/hora/{city}", c =>
                c.Session.First("driverHours", x => Call.Key(x["ciudad"]) == Call.Key(c.Arg("city"))) ?? throw Call.Fail(404, "La ciudad no tiene servicio de conductor elegido"));

            lists.Get<List<CompoundValue>>("ciudad", c =>
                c.Session["offices"].GroupBy(x => (string)x["codigoCiudad"]).Select(x => new JObject { ["codigo"] = x.Key, ["nombre"] = x.First()["ciudad"] }));
            lists.Get<List<Directory>>("oficina/{city}", c =>
                c.Session.Where("offices", x => (string)x["codigoCiudad"] == c.Arg("city") || Call.Key(x["ciudad"]) == Call.Key(c.Arg("city"))));
        }

        private static IEnumerable<JObject> List(Call c, string name) => c.Session.Where("lists", x => (string)x["lista"] == name);
    }
}
