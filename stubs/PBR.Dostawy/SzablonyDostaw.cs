// Stand-in for the ERP's delivery service library (PBR.Dostawy.Service): the route/delivery
// templates, read from the store (table szablony_dostaw: one row per delivery of a route of a
// template; the names of routes and deliveries come from the tables trasy and dostawy).
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PBR.Dostawy.Service.Models;
using SelroTro.Zwrotnica;

namespace PBR.Dostawy.Service.Models
{
    public class Route
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }

    public class Delivery
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }

    public class RouteWithDeliveries
    {
        public Route Route { get; set; }

        public IEnumerable<Delivery> Deliveries { get; set; }
    }

    public class RouteWithDeliveriesTemplate
    {
        public string TemplateName { get; set; }

        public IEnumerable<RouteWithDeliveries> RouteWithDeliveries { get; set; }
    }
}

namespace PBR.Dostawy.Service.Services
{
    public class RouteDeliveryTemplateService
    {
        /// <summary>Templates, routes and deliveries in the order of the table.</summary>
        public RouteWithDeliveriesTemplate[] GetAllRouteWithDeliveriesTemplates()
        {
            var trasy = Baza.Tabela("trasy").Rows.Cast<DataRow>().ToDictionary(r => (int)r["tr_id"], r => (string)r["nazwa"]);
            var dostawy = Baza.Tabela("dostawy").Rows.Cast<DataRow>().ToDictionary(r => (int)r["dost_id"], r => (string)r["nazwa"]);
            var wiersze = Baza.Tabela("szablony_dostaw").Rows.Cast<DataRow>().ToList();
            return wiersze.GroupBy(r => (int)r["szablon_id"]).Select(s => new RouteWithDeliveriesTemplate
            {
                TemplateName = (string)s.First()["szablon"],
                RouteWithDeliveries = s.GroupBy(r => (int)r["tr_id"]).Select(t => new RouteWithDeliveries
                {
                    Route = new Route { Id = t.Key, Name = trasy[t.Key] },
                    Deliveries = t.Select(r => new Delivery { Id = (int)r["dost_id"], Name = dostawy[(int)r["dost_id"]] }).ToList()
                }).ToList()
            }).ToArray();
        }
    }
}
