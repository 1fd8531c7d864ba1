#!/usr/bin/env python3
"""Stand-in for the central management API (a server that cannot be had here).

Usage: python3 stubs/management_api.py PORT   (listens on 127.0.0.1)
It answers every route that LansatoPosWebAPIClient sends, with JSON computed from what it holds in
memory: the client's POST/PUT/DELETE calls fill and change it, and the collections that no client
call writes start from management_api_seed.json beside this file.
"""
import json
import os
import re
import sys
import uuid
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, unquote, urlparse

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "management_api_seed.json")) as seed:
    db = json.load(seed)
for name in ("machines", "products", "adCampaigns", "campaignTypes", "adCampaignMachines", "multimediaElements",
             "users", "providers", "companies", "distributionLists"):
    db.setdefault(name, [])


class NotFound(Exception):
    pass


def page(items, q):
    start, length = int(q.get("page", 1)), q.get("length")
    if length is None:
        return items
    length = int(length)
    return items[(start - 1) * length:start * length]


def find(items, value, field="Id"):
    for item in items:
        if item.get(field) == value:
            return item
    raise NotFound(value)


def contains(items, q, *fields):
    return [i for i in items if all((i.get(f) or "").lower().find(q[f].lower()) >= 0 for f in fields if f in q)]


def add(name, body):
    body["Id"] = body.get("Id") or str(uuid.uuid4())
    db[name] = [i for i in db[name] if i["Id"] != body["Id"]] + [body]
    return body


def remove(name, item_id):
    item = find(db[name], item_id)
    db[name].remove(item)
    return item


def machine(machine_id):
    return find(db["machines"], machine_id)


def lanes():
    return [lane for m in db["machines"] for lane in m.get("Lanes") or []]


def lane(lane_id):
    return find(lanes(), lane_id)


def product(lane_):
    try:
        return find(db["products"], lane_.get("IdProduct"))
    except NotFound:
        return lane_.get("Producto") or {"Id": lane_.get("IdProduct")}


def stock_products(m):
    stock = {}
    for lane_ in m.get("Lanes") or []:
        if lane_.get("IdProduct"):
            entry = stock.setdefault(lane_["IdProduct"], {"ProductDTO": product(lane_), "Stock": 0})
            entry["Stock"] += lane_.get("CurrentStock") or 0
    return list(stock.values())


def stock_machine_data(m):
    return {"Machine": m, "StockProductDTO": stock_products(m)}


def lane_post(g, q, body):
    body["Id"] = body.get("Id") or str(uuid.uuid4())
    body["IdMachine"] = g[0]
    m = machine(g[0])
    m["Lanes"] = (m.get("Lanes") or []) + [body]


def lane_put(g, q, body):
    old = lane(g[0])
    for m in db["machines"]:
        m["Lanes"] = [body if i is old else i for i in m.get("Lanes") or []]
    body["Id"] = g[0]
    return body


def lane_delete(g, q, body):
    old = lane(g[0])
    for m in db["machines"]:
        m["Lanes"] = [i for i in m.get("Lanes") or [] if i is not old]
    return old


def machine_put(g, q, body):
    machine(g[0])
    body["Id"] = g[0]
    return add("machines", body)


def send_full_stock(g, q, body):
    body["Id"] = g[0]
    for lane_ in body.get("Lanes") or []:
        lane_["IdMachine"] = g[0]
    add("machines", body)


def lane_mobile(l):
    p = product(l)
    return {"CurrentStock": l.get("CurrentStock") or 0, "NumberLane": l.get("LaneNumber") or 0,
            "ProductName": p.get("Description"), "LaneState": l.get("LaneState"),
            "Price": None if l.get("Price") is None else str(l["Price"]), "IdProduct": l.get("IdProduct"),
            "ImageUrl": p.get("ImageURL"),
            "AdCampaignsAsociated": [{"Id": c["Id"]} for c in l.get("ListAsociatedAdCampaigns") or []]}


def scan(g, q, body):
    m = machine(g[0])
    return {"Token": None, "MachineMobileDTO": {"Machine": m, "LanesMobileDTO": [lane_mobile(l) for l in m.get("Lanes") or []]}}


def campaign_of_machine(g, q, body):
    machine(g[0])
    c = find(db["adCampaigns"], g[1])
    return {"Id": c["Id"], "Name": c.get("Name"), "Description": c.get("Description")}


def campaigns_of_machine(g, q, body):
    ids = [a["IdCampaign"] for a in db["adCampaignMachines"] if a.get("IdMachine") == g[0]]
    return [c for c in db["adCampaigns"] if c["Id"] in ids]


def ad_campaign_machines(id_campaign, id_machine):
    return [a for a in db["adCampaignMachines"] if a.get("IdCampaign") == id_campaign and a.get("IdMachine") == id_machine]


def campaign_product(id_campaign, number):
    for p in find(db["adCampaigns"], id_campaign).get("ListAsociatedProducts") or []:
        if str(p.get("RatingNumberProductCampaign")) == str(number):
            return p["Id"]
    return None


def campaign_lanes_put(g, q, body):
    m = machine(body["IdMachine"])
    link = (ad_campaign_machines(body["IdCampaign"], m["Id"])
            or [add("adCampaignMachines", {"IdCampaign": body["IdCampaign"], "IdMachine": m["Id"]})])[0]
    id_product = campaign_product(body["IdCampaign"], body.get("NumberPromProduct"))
    for selected in body.get("ListIdsSelectedLanes") or []:
        lane_ = find(m.get("Lanes") or [], selected["Id"])
        lane_["ListAsociatedAdCampaigns"] = (lane_.get("ListAsociatedAdCampaigns") or []) + [{
            "Id": str(uuid.uuid4()), "IdAdCampaignMachine": link["Id"], "IdAdCampaignProduct": id_product,
            "IdLane": lane_["Id"]}]
    return m


def campaign_lanes_delete(g, q, body):
    m = machine(q["idMachine"])
    links = [a["Id"] for a in ad_campaign_machines(q["idAdCampaign"], m["Id"])]
    by_product = "numberPromProd" in q
    id_product = campaign_product(q["idAdCampaign"], q["numberPromProd"]) if by_product else None
    for lane_ in m.get("Lanes") or []:
        lane_["ListAsociatedAdCampaigns"] = [c for c in lane_.get("ListAsociatedAdCampaigns") or []
                                             if c.get("IdAdCampaignMachine") not in links
                                             or by_product and c.get("IdAdCampaignProduct") != id_product]


def ad_campaign_machine_get(g, q, body):
    if "idUser" in q:
        user = find(db["campaignUsers"], g[0])
        if user.get("IdUserAppMobile") != q["idUser"]:
            raise NotFound(q["idUser"])
        return user
    return find(db["adCampaignMachines"], g[0])


def register(body):
    if "userinfo" in body:
        body = dict(body["userinfo"], Password=body.get("password"))
    return add("users", body)


def login(g, q, body):
    for user in db["users"]:
        if user.get("Email") == q.get("Email") and user.get("Password") == q.get("Password"):
            return user
    return 401, {"Message": "Email o password incorrectos"}


def login_status(g, q, body):
    result = login(g, q, body)
    return result if isinstance(result, tuple) else None


def recover_password(g, q, body):
    return any(u.get("Email") == g[0] for u in db["users"] + db["userAppMobile"])


def playlist(g, q, body):
    p = find(db["playlists"], q.get("machineId"), "IdMachine")
    return {"Cadena": ",".join(p["IdVideo%d" % n] for n in range(1, 11) if p.get("IdVideo%d" % n))}


def crud(path, name, paged=False, write="POST", answer="item", deleted="item"):
    """Routes of a plain collection: list, get by id, create (POST) or store (PUT), delete. A write
    answers the stored item or nothing; a delete answers the item, a count or nothing."""
    def store(g, q, body):
        item = add(name, body)
        return item if answer == "item" else None

    def delete(g, q, body):
        item = remove(name, g[0])
        return {"item": item, "count": 1, None: None}[deleted]

    return [("GET", path, lambda g, q, b: page(db[name], q) if paged else db[name]),
            ("GET", path + "/([^/]+)", lambda g, q, b: find(db[name], g[0])),
            (write, path, store), ("DELETE", path + "/([^/]+)", delete)]


ROUTES = [
    ("POST", "account/register", lambda g, q, b: register(b)),
    ("POST", "account/register/register(?:Facebook|Google|FormApp)", lambda g, q, b: register(b)),
    ("POST", "account/loginGestion", login),
    ("POST", "account/login", login_status),
    ("GET", "account/user", lambda g, q, b: page(db["users"], q)),
    ("GET", "machine/stock", lambda g, q, b: page([stock_machine_data(m) for m in db["machines"]], q)),
    ("GET", "machine/stock/machineStockContainsReference",
     lambda g, q, b: [stock_machine_data(m) for m in contains(db["machines"], q, "Reference")]),
    ("GET", "machine/stock/machineStockContainsName",
     lambda g, q, b: [stock_machine_data(m) for m in contains(db["machines"], q, "Name")]),
    ("GET", "machine/machineName/([^/]+)", lambda g, q, b: find(db["machines"], g[0], "Name")),
    ("GET", "machine/machineNameContains/([^/]+)", lambda g, q, b: contains(db["machines"], {"Name": g[0]}, "Name")),
    ("GET", "machine/machineReferenceContains/([^/]+)",
     lambda g, q, b: contains(db["machines"], {"Reference": g[0]}, "Reference")),
    ("GET", "machine/lane/MACAddress/([^/]+)", lambda g, q, b: machine(db["macAddresses"][g[0]]).get("Lanes") or []),
    ("GET", "machine/lane/([^/]+)", lambda g, q, b: lane(g[0])),
    ("PUT", "machine/lane/([^/]+)", lane_put),
    ("DELETE", "machine/lane/([^/]+)", lane_delete),
    ("GET", "machine/([^/]+)/lane", lambda g, q, b: machine(g[0]).get("Lanes") or []),
    ("POST", "machine/([^/]+)/lane", lane_post),
    ("GET", "machine/([^/]+)/lane/([^/]+)", lambda g, q, b: find(machine(g[0]).get("Lanes") or [], int(g[1]), "LaneNumber")),
    ("GET", "machine/([^/]+)/machineStock", scan),
    ("POST", "machine/([^/]+)/machineStock/SendFullStock", send_full_stock),
    ("GET", "machine", lambda g, q, b: page(db["machines"], q)),
    ("POST", "machine", lambda g, q, b: add("machines", b) and None),
    ("GET", "machine/([^/]+)", lambda g, q, b: machine(g[0])),
    ("PUT", "machine/([^/]+)", machine_put),
    ("DELETE", "machine/([^/]+)", lambda g, q, b: remove("machines", g[0])),
    ("GET", "machine/([^/]+)/([^/]+)", campaign_of_machine),
    ("GET", "product/productLansatoCode/([^/]+)", lambda g, q, b: find(db["products"], g[0], "LansatoCode")),
    ("GET", "product/productContainsFilters", lambda g, q, b: contains(db["products"], q, "Description", "LansatoCode")),
    ("PUT", "product/([^/]+)", lambda g, q, b: find(db["products"], g[0]) and add("products", dict(b, Id=g[0]))),
] + crud("product", "products", paged=True, answer=None) + [
    ("GET", "device", lambda g, q, b: page(db["devices"], q)),
    ("GET", "adCampaign/machineId([^/]+)", campaigns_of_machine),
] + crud("adCampaign/campaignType", "campaignTypes", write="PUT") + [
    ("GET", "adCampaign/AdCampaignMachine/CampaignUser", lambda g, q, b: db["campaignUsers"]),
    ("GET", "adCampaign/AdCampaignMachine/([^/]+)", ad_campaign_machine_get),
] + crud("adCampaign/AdCampaignMachine", "adCampaignMachines", deleted="count") \
  + crud("adCampaign", "adCampaigns", paged=True) + [
    ("DELETE", "AdCampaignMachineLane", campaign_lanes_delete),
    ("PUT", "AdCampaignsAsociatedMachine", campaign_lanes_put),
    ("DELETE", "AdCampaignsAsociatedMachine", campaign_lanes_delete),
] + crud("MultimediaElement", "multimediaElements", write="PUT", deleted="count") + [
    ("GET", "UserAppMobile", lambda g, q, b: db["userAppMobile"]),
    ("GET", "UserAppMobile/SendEmailToRecoverPassword/([^/]+)", recover_password),
    ("GET", "UserAppGestion/([^/]+)", lambda g, q, b: find(db["users"], g[0], "Email")),
] + crud("UserAppGestion", "users", deleted=None) + [
    ("GET", "Provider/ProviderContainsFilters", lambda g, q, b: contains(db["providers"], q, "Name", "Reference")),
] + crud("Provider", "providers", paged=True, deleted=None) \
  + crud("Company", "companies", deleted=None) + [
    ("GET", "Evvidor/Stock", lambda g, q, b: stock_products(machine(q.get("machineId")))),
    ("GET", "Evvidor/FullStock", lambda g, q, b: stock_machine_data(machine(q.get("machineId")))),
] + crud("DistributionList", "distributionLists", paged=True, deleted=None) + [
    ("GET", "Incidences", lambda g, q, b: page(db["incidences"], q)),
    ("GET", "PlayList", playlist),
]


class Handler(BaseHTTPRequestHandler):
    def body(self):
        if self.headers.get("Transfer-Encoding", "").lower() == "chunked":
            data = b""
            while True:
                size = int(self.rfile.readline().split(b";")[0], 16)
                data += self.rfile.read(size)
                self.rfile.readline()
                if size == 0:
                    break
        else:
            data = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        if "json" not in self.headers.get("Content-Type", ""):
            return data.decode("utf-8")
        return json.loads(data.decode("utf-8"))

    def answer(self):
        url = urlparse(self.path)
        path = unquote(url.path.strip("/"))
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        status, result = 404, {"Message": "No route"}
        for method, pattern, handler in ROUTES:
            match = re.fullmatch(pattern, path)
            if method == self.command and match:
                try:
                    result = handler(match.groups(), query, self.body())
                    status = 200
                    if isinstance(result, tuple):
                        status, result = result
                except (NotFound, KeyError) as missing:
                    status, result = 404, {"Message": "Not found: %s" % missing}
                break
        data = b"" if result is None else json.dumps(result).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.send_header("Connection", "close")
        self.end_headers()
        self.wfile.write(data)

    do_GET = do_POST = do_PUT = do_DELETE = answer


HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
