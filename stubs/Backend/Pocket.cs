// Stand-in for the payment services and the payment gateway: wallet, bank accounts and cards, bills; every bill stays unpaid.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using ZalvaVel.Core.Business.Dtos.Payments;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Dtos.Pocket.Balance;
using ZalvaVel.Core.Business.Dtos.Pocket.Enrollment;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;

namespace Backend
{
    public static class Pocket
    {
        private const string InProgress = "EN PROCESO";
        private const string Unpaid = "PENDIENTE";

        public static void Map(Routes routes)
        {
            var pay = routes.Under("apigw-appmovil/ms-pago/");
            MapWallet(pay);
            MapPaymentMethods(pay);

            // Bills: a payment opens a session on the gateway; the gateway takes no money, so a bill stays unpaid.
            pay.Post<PaymentResponse>("pago/pago", c =>
            {
                var reference = (string)c.Need("refExterna");
                var bill = c.Session.First("payments", x => (string)x["refExterna"] == reference)
                    ?? c.Store.Add("payments", new JObject { ["refExterna"] = reference, ["total"] = (int)(decimal)c.Need("total"), ["estado"] = Unpaid });
                if ((string)bill["estado"] != Unpaid)
                {
                    throw Call.Fail(409, "La orden ya no está pendiente de pago");
                }

                var now = DateTime.Now;
                bill["avsid"] = c.Store.NextId();
                bill["cdFuente"] = c.Need("cdFuente");
                bill["document"] = c.Need("document");
                bill["descripcion"] = c.Body["description"];
                bill["fecha"] = now.ToString("yyyy-MM-dd");
                bill["hora"] = now.ToString("HH:mm:ss");
                return new PaymentResponse
                {
                    Id = long.Parse((string)bill["avsid"]),
                    ProcessUrl = $"{c.Base}/pasarela/{bill["avsid"]}",
                    IdTransaction = (string)bill["avsid"],
                    Reference = int.Parse((string)bill["avsid"]),
                    Status = new PaymentStatusResponse { Status = "PENDING", Message = "La transacción está pendiente de pago" }
                };
            });
            pay.Post<PaymentTransactionResponse>("pago/consultar-estado-pago", c =>
                Transaction(c.Session.First("payments", x => (string)x["avsid"] == (string)c.Need("avsid")) ?? throw Call.Fail(404, "La transacción no existe")));
            pay.Post<List<PaymentTransactionResponse>>("pago/historial", c =>
            {
                var from = Call.Day(c.Need("fechaIni"));
                var to = Call.Day(c.Need("fechaFin")).AddDays(1);
                return c.Session.Where("payments", x => x["avsid"] != null && (string)x["document"] == (string)c.Need("nmDocumento")
                    && Call.Day(x["fecha"]) >= from && Call.Day(x["fecha"]) < to).Select(Transaction);
            });
            routes.Text("GET", "pasarela/{id}", c =>
                (string)(c.Store.First("payments", x => (string)x["avsid"] == c.Arg("id")) ?? throw Call.Fail(404, "La transacción no existe"))["estado"]);
        }

        /// <summary>
        /// Only for the tests: sets the state of a bill (APROBADO, RECHAZADO...). Mapped when a test starts the
        /// program with testAdmin, never by the start command.
        /// </summary>
        public static void MapTestAdmin(Routes routes) => routes.Post<bool>("pruebas/pagos/{id}/{state}", c =>
        {
            var bill = c.Store.First("payments", x => (string)x["avsid"] == c.Arg("id")) ?? throw Call.Fail(404, "La transacción no existe");
            bill["estado"] = c.Arg("state");
            return true;
        });

        /// <summary>
        /// Opens an unpaid bill for a person and returns its order number.
        /// </summary>
        public static string Bill(Call c, string person, int total, string description)
        {
            var order = c.Store.NextId();
            c.Store.Add("payments", new JObject { ["owner"] = person, ["refExterna"] = order, ["total"] = total, ["descripcion"] = description, ["estado"] = Unpaid });
            return order;
        }

        private static JObject Transaction(JObject bill)
        {
            var amount = new JObject { ["currency"] = "COP", ["total"] = bill["total"] };
            return new JObject
            {
                ["avsid"] = bill["avsid"],
                ["cdFuente"] = bill["cdFuente"],
                ["fecha"] = bill["fecha"],
                ["hora"] = bill["hora"],
                ["estado"] = bill["estado"],
                ["estadoTx"] = bill["estado"],
                ["dsResp"] = (string)bill["estado"] == Unpaid ? "La transacción está pendiente de pago" : $"Transacción {bill["estado"]}",
                ["refExterna"] = bill["refExterna"],
                ["amount"] = amount,
                ["detailPayment"] = new JArray(new JObject
                {
                    ["document"] = bill["document"],
                    ["year"] = Call.Day(bill["fecha"]).Year.ToString(),
                    ["baseDate"] = bill["fecha"],
                    ["reference"] = bill["refExterna"],
                    ["amount"] = amount
                })
            };
        }

        private static void MapWallet(Routes pay)
        {
            // The wallet holds the payments made to the user; a withdrawal takes some of them to a registered account.
            pay.Get<BalanceResponse>("bolsillo/disponible", c =>
            {
                var available = c.Mine("pocket").Where(x => !(bool)x["retirado"]).ToList();
                return new JObject { ["saldo"] = available.Sum(x => (int)x["valor"]), ["pagos"] = new JArray(available) };
            });
            pay.Get<List<BalanceHistoryResponse>>("bolsillo/historial", c =>
                Call.NotEmpty(c.Mine("withdrawals").Where(x => (string)x["estado"] != InProgress), "No tiene retiros registrados"));
            pay.Get<List<WithdrawInProgressResponse>>("bolsillo/desembolso", c =>
                c.Mine("withdrawals").Where(x => (string)x["estado"] == InProgress).Select(x => new JObject { ["referencia"] = x["retiroId"], ["pagos"] = x["pagos"] }));
            pay.Post<bool>("bolsillo/desembolso", c =>
            {
                var amount = (int)c.Need("saldo");
                var account = Methods(c).FirstOrDefault(x => (string)x["tipo"] == "cuenta" && (string)x["cuenta"] == (string)c.Need("cuenta.cuenta"))
                    ?? throw Call.Fail(400, "La cuenta no está inscrita");
                var numbers = c.Need("pagos").Select(x => (string)x["numeroPago"]).ToList();
                var payments = c.Mine("pocket").Where(x => !(bool)x["retirado"] && numbers.Contains((string)x["numeroPago"])).ToList();
                if (payments.Count != numbers.Count || payments.Sum(x => (int)x["valor"]) != amount)
                {
                    throw Call.Fail(400, "El valor a retirar no corresponde a los pagos disponibles");
                }

                var now = DateTime.Now;
                payments.ForEach(x => x["retirado"] = true);
                c.Store.Add("withdrawals", new JObject
                {
                    ["owner"] = c.Me,
                    ["retiroId"] = c.Store.NextId(),
                    ["saldo"] = amount,
                    ["fecha"] = now.ToString("yyyy-MM-dd"),
                    ["hora"] = now.ToString("HH:mm:ss"),
                    ["estado"] = InProgress,
                    ["nombreBanco"] = account["bancoNombre"],
                    ["banco"] = account["banco"],
                    ["cuenta"] = account["cuenta"],
                    ["tipoPago"] = "TRANSFERENCIA",
                    ["pagos"] = new JArray(payments.Select(x => new JObject
                    {
                        ["codigoCompania"] = x["codigoCompania"],
                        ["cdAviso"] = x["numeroPago"],
                        ["fecha"] = now.ToString("yyyy-MM-dd"),
                        ["hora"] = now.ToString("HH:mm:ss"),
                        ["estadoGrupo"] = InProgress,
                        ["estado"] = InProgress,
                        ["pais"] = account["pais"],
                        ["bancoNombre"] = account["bancoNombre"],
                        ["cuenta"] = account["cuenta"],
                        ["nombre"] = x["descripcion"],
                        ["saldo"] = x["valor"]
                    }))
                });
                return true;
            });
            pay.Get<List<DetailHistoryResponse>>("bolsillo/detalle-retiros/{id}", c =>
                (c.Mine("withdrawals").FirstOrDefault(x => (string)x["retiroId"] == c.Arg("id")) ?? throw Call.Fail(404, "El retiro no existe"))["pagos"]
                    .Select(x => new JObject { ["descripcion"] = x["nombre"], ["valor"] = x["saldo"].ToString() }));
        }

        private static void MapPaymentMethods(Routes pay)
        {
            pay.Get<List<BankAccountConfigurationResponse>>("bolsillo/bancos", c => c.Session["banks"]);
            pay.Get<List<Franchise>>("bolsillo/franquicias", c => c.Session["franchises"]);
            pay.Get<List<RegisteredAccountResponse>>("bolsillo/metodos-pagos", c =>
                Call.NotEmpty(Methods(c).Where(x => (string)x["tipo"] == "cuenta"), "No tiene cuentas inscritas"));
            pay.Get<PaymentMethodResponse>("bolsillo/movimientos-medios-pagos", c =>
            {
                var methods = Call.NotEmpty(Methods(c), "No tiene medios de pago inscritos").ToLookup(x => (string)x["tipo"]);
                return new JObject { ["cuentasBancarias"] = new JArray(methods["cuenta"]), ["tarjetasCredito"] = new JArray(methods["tarjeta"]) };
            });
            pay.Post<List<RegisterBankAccountResponse>>("bolsillo/metodo-pago", c =>
            {
                var bank = c.Session.First("banks", x => (string)x["banco"] == (string)c.Need("banco")) ?? throw Call.Fail(400, "El banco no es válido");
                var type = (string)c.Need("tipoCuenta");
                var number = (string)c.Need("cuenta");
                var rule = bank["validaciones"].FirstOrDefault(x => (string)x["tipoCuenta"] == type) ?? throw Call.Fail(400, "El banco no admite ese tipo de cuenta");
                if (number.Length != (int)rule["logitud"] || !number.All(char.IsDigit))
                {
                    throw Call.Fail(400, $"El número de cuenta debe tener {rule["logitud"]} dígitos");
                }

                Register(c, "cuenta", bank["pais"], bank["banco"], bank["nombre"], number, type, (string)c.Need("tipoDocumento"), (string)c.Need("documento"), (string)c.Need("nombreTomador"));
                return new[] { new RegisterBankAccountResponse { CodeMessage = "0", ResponseMessage = "Cuenta inscrita" } };
            });
            pay.Post<List<CreditCardInscriptionResponse>>("bolsillo/inscribir-tarjeta-credito", c =>
            {
                var number = new string(((string)c.Need("numeroTarjeta")).Where(char.IsDigit).ToArray());
                var franchise = c.Session.First("franchises", x => number.Length == (int)x["longitud"] && x["bines"].Any(b => number.StartsWith((string)b["bin"])))
                    ?? throw Call.Fail(400, "La tarjeta no es de una franquicia admitida");
                // MMYY as the app sends it (MM/YY also taken).
                var expiration = ((string)c.Need("expiracion")).Replace("/", string.Empty);
                if (expiration.Length != 4 || !int.TryParse(expiration[..2], out var month) || !int.TryParse(expiration[2..], out var year) || month < 1 || month > 12
                    || new DateTime(2000 + year % 100, month, 1).AddMonths(1) <= DateTime.Today)
                {
                    throw Call.Fail(400, "La fecha de vencimiento no es válida o la tarjeta está vencida");
                }

                if (((string)c.Need("codigoSeguridad")).Length is < 3 or > 4)
                {
                    throw Call.Fail(400, "El código de seguridad no es válido");
                }

                // The franchise table names a brand as the inscription form reads it (MASTER), a registered card as the payment methods read it (MASTERCARD).
                var brand = (string)franchise["franquicia"] == "MASTER" ? "MASTERCARD" : (string)franchise["franquicia"];
                Register(c, "tarjeta", "CO", brand, franchise["nombre"], number.Substring(number.Length - 4), "04", (string)c.Need("tipoDocumento"), (string)c.Need("numeroDocumento"), (string)c.Need("nombreTomador"));
                return new[] { new CreditCardInscriptionResponse { Message = "Tarjeta inscrita" } };
            });
            pay.Delete<List<CreditCardDeleteResponse>>("bolsillo/eliminar-medio-pago", c =>
            {
                var pointer = (string)c.Need("apuntadorDeudores");
                var me = c.Me;
                return c.Store.Remove("accounts", x => (string)x["owner"] == me && (string)x["apuntadorDeudores"] == pointer) > 0
                    ? new[] { new CreditCardDeleteResponse { Message = "Medio de pago eliminado" } }
                    : throw Call.Fail(404, "El medio de pago no existe");
            });
            pay.Post<AssociateAccountResponse>("medio-pago/asociar", c =>
            {
                var products = (JArray)Method(c, (string)c.Need("apuntador"))["productosAsociados"];
                var policy = (string)c.Need("poliza");
                var branch = (string)c.Need("ramo");
                if (products.Any(x => (string)x["referencia1"] == policy && (string)x["referencia2"] == branch))
                {
                    throw Call.Fail(409, "La póliza ya está asociada al medio de pago");
                }

                var now = DateTime.Now;
                products.Add(new JObject { ["compania"] = "Seguros Generales", ["referencia1"] = policy, ["referencia2"] = branch, ["fecha"] = now.ToString("yyyy-MM-dd"), ["hora"] = now.ToString("HH:mm:ss") });
                return new AssociateAccountResponse { Message = "Medio de pago asociado a la póliza" };
            });
            pay.Delete<List<AssociateAccountResponse>>("medio-pago/asociar/cuenta/{pointer}/poliza/{policy}/ramo/{branch}", c =>
            {
                var product = Method(c, c.Arg("pointer"))["productosAsociados"].FirstOrDefault(x => (string)x["referencia1"] == c.Arg("policy") && (string)x["referencia2"] == c.Arg("branch"))
                    ?? throw Call.Fail(404, "La póliza no está asociada al medio de pago");
                product.Remove();
                return new[] { new AssociateAccountResponse { Message = "Medio de pago desasociado de la póliza" } };
            });
        }

        private static IEnumerable<JObject> Methods(Call c) => c.Mine("accounts");

        private static JObject Method(Call c, string pointer) =>
            Methods(c).FirstOrDefault(x => (string)x["apuntador"] == pointer || (string)x["apuntadorDeudores"] == pointer) ?? throw Call.Fail(404, "El medio de pago no existe");

        /// <summary>
        /// Stores an account or a card under one shape that holds the fields of every DTO the app reads them into.
        /// </summary>
        private static void Register(Call c, string kind, JToken country, JToken bank, JToken bankName, string number, string type, string documentType, string document, string holder)
        {
            if (Methods(c).Any(x => (string)x["banco"] == (string)bank && (string)x["cuenta"] == number))
            {
                throw Call.Fail(409, "El medio de pago ya está inscrito");
            }

            var pointer = c.Store.NextId();
            c.Store.Add("accounts", new JObject
            {
                ["owner"] = c.Me,
                ["tipo"] = kind,
                ["pais"] = country,
                ["banco"] = bank,
                ["bancoNombre"] = bankName,
                ["franquicia"] = kind == "tarjeta" ? bank : null,
                ["cuenta"] = number,
                ["cuentaOculta"] = "****" + number.Substring(Math.Max(0, number.Length - 4)),
                ["tipoCuenta"] = type,
                ["apuntador"] = pointer,
                ["apuntadorDeudores"] = pointer,
                ["apuntadorAcreedores"] = pointer,
                ["tipoDocumentoTomador"] = documentType,
                ["documentoTomador"] = document,
                ["nombreTomador"] = holder,
                ["productosAsociados"] = new JArray(),
                ["movimientos"] = new JArray()
            });
        }
    }
}
