/*
 * Shows every delivery template from RouteDeliveryTemplateService as a three-level checkbox tree
 * of templates, routes and deliveries, with each node's Tag holding its model object. The
 * AfterCheck handler keeps the levels in step: checking a template or route checks what lies below
 * it, and unchecking a route or delivery unchecks the nodes above it. On load, the checked
 * deliveries are regrouped per route into SelectedRouteWithDeliveriesTemplates and the comment box
 * text goes into Comment. Cancel leaves the list empty and Comment null, and the caller reads both
 * properties after the form closes.
 */
using PBR.Dostawy.Service.Models;
using PBR.Dostawy.Service.Services;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelroTro.Kontrahenci
{
    public partial class FmWczytajSzablonyDostaw : Form
    {
        /// <summary>
        /// Stays null until the load button copies the text box into it, and cancel resets it to
        /// null.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Cleared and refilled on each load click, so the caller always holds this same list
        /// instance.
        /// </summary>
        public List<RouteWithDeliveries> SelectedRouteWithDeliveriesTemplates { get; private set; } = new List<RouteWithDeliveries>();

        public FmWczytajSzablonyDostaw()
        {
            InitializeComponent();
            // The tree is filled in the constructor, so the service is queried each time the form
            // is created, before it is shown.
            InitializeRouteDeliveryTemplates();
        }

        private void ReloadRoutesWithDeliveriesTemplates(IEnumerable<RouteWithDeliveriesTemplate> templates)
        {
            // Clearing first lets this run again without duplicating nodes.
            routesWithDeliveriesTemplatesTrv.Nodes.Clear();

            foreach (RouteWithDeliveriesTemplate template in templates)
            {
                TreeNode templateNode = routesWithDeliveriesTemplatesTrv.Nodes.Add(template.TemplateName);
                templateNode.Tag = template;

                foreach(RouteWithDeliveries routeDeliveries in template.RouteWithDeliveries)
                {
                    Route route = routeDeliveries.Route;
                    TreeNode routeNode = templateNode.Nodes.Add(route.Name);
                    routeNode.Tag = route;

                    foreach(Delivery delivery in routeDeliveries.Deliveries)
                    {
                        TreeNode deliveryNode = routeNode.Nodes.Add(delivery.Name);
                        deliveryNode.Tag = delivery;
                    }
                }
            }
        }

        private void InitializeRouteDeliveryTemplates()
        {
            RouteDeliveryTemplateService routeDeliveryTemplateService = new RouteDeliveryTemplateService();
            RouteWithDeliveriesTemplate[] routeDelieryTemplates = routeDeliveryTemplateService.GetAllRouteWithDeliveriesTemplates();
            ReloadRoutesWithDeliveriesTemplates(routeDelieryTemplates);
        }

        private void loadSelectedTemplatesBt_Click(object sender, EventArgs e)
        {
            SelectedRouteWithDeliveriesTemplates.Clear();
            foreach(TreeNode templateNode in routesWithDeliveriesTemplatesTrv.Nodes)
            {
                foreach(TreeNode routeNode in templateNode.Nodes)
                {
                    // Every route node yields an entry, even when none of its deliveries are
                    // checked, in which case Deliveries is empty. Only the delivery checkboxes are
                    // read here, not the template or route ones.
                    List<Delivery> deliveries = new List<Delivery>();

                    foreach(TreeNode deliveryNode in routeNode.Nodes)
                    {
                        if (deliveryNode.Checked)
                        {
                            Delivery delivery = deliveryNode.Tag as Delivery;
                            deliveries.Add(delivery);
                        }
                    }

                    SelectedRouteWithDeliveriesTemplates.Add(new RouteWithDeliveries()
                    {
                        Route = routeNode.Tag as Route,
                        Deliveries = deliveries
                    });
                }
            }
            Comment = deliveryComment.Text;
            Close();
        }

        private void cancelBt_Click(object sender, EventArgs e)
        {
            SelectedRouteWithDeliveriesTemplates.Clear();
            Comment = null;
            Close();
        }

        private void markAllTemplatesBt_Click(object sender, EventArgs e)
        {
            SetCheckStateToAllNodes(true);
        }

        private void unmarkAllTemplatesBt_Click(object sender, EventArgs e)
        {
            SetCheckStateToAllNodes(false);
        }

        private void routesWithDeliveriesTemplatesTrv_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Detaching the handler stops the Checked changes made below from raising AfterCheck
            // again and recursing. It is reattached at the end.
            routesWithDeliveriesTemplatesTrv.AfterCheck -= routesWithDeliveriesTemplatesTrv_AfterCheck;
            if (e.Node.Tag is RouteWithDeliveriesTemplate)
            {
                // Unchecking a template changes nothing below it.
                if (e.Node.Checked)
                {
                    SetCheckStateToSubNodes(e.Node, true);
                    foreach(TreeNode node in e.Node.Nodes)
                    {
                        SetCheckStateToSubNodes(node, true);
                    }
                }
            }
            else if(e.Node.Tag is Route)
            {
                if(e.Node.Checked)
                {
                    SetCheckStateToSubNodes(e.Node, true);
                }
                else
                {
                    UnCheckParentNode(e.Node);
                }
            }
            else if(e.Node.Tag is Delivery)
            {
                if(!e.Node.Checked)
                {
                    // Unchecks the route, then the template above that route.
                    UnCheckParentNode(e.Node);
                    UnCheckParentNode(e.Node.Parent);
                }
            }
            routesWithDeliveriesTemplatesTrv.AfterCheck += routesWithDeliveriesTemplatesTrv_AfterCheck;
        }

        private void SetCheckStateToAllNodes(bool checkedState)
        {
            foreach(TreeNode templateNode in routesWithDeliveriesTemplatesTrv.Nodes)
            {
                // The handler is attached at this point, so checking a template already cascades
                // through AfterCheck. The loops below are what carry unchecking down, since the
                // handler ignores an unchecked template.
                templateNode.Checked = checkedState;
                SetCheckStateToSubNodes(templateNode, checkedState);

                foreach (TreeNode routeNode in templateNode.Nodes)
                {
                    SetCheckStateToSubNodes(routeNode, checkedState);
                }
            }
        }

        private void SetCheckStateToSubNodes(TreeNode node, bool checkedState)
        {
            // Only direct children change, so callers reach deliveries by calling this again for
            // each route node.
            foreach (TreeNode childNode in node.Nodes)
            {
                childNode.Checked = checkedState;
            }
        }

        private void UnCheckParentNode(TreeNode node)
        {
            // Expects a node with a parent. Here it only gets route and delivery nodes, which
            // always have one.
            node.Parent.Checked = false;
        }
    }
}
