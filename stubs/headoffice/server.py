#!/usr/bin/env python3
"""Stand-in for the head-office server the register synchronises with ([SERVER] PATH + client_synchronize.act).

Usage: python3 server.py DATA_FOLDER [PORT]   (listens on 127.0.0.1:PORT, default 8180, path /ireji/)

DATA_FOLDER holds:
  clients/<client code>.json    the register's shop: {"company_code": "..", "shop_code": "..", "tax_rate": ".."}
  masters/<company>_<shop>.xml  the shop's masters, in the XML the register uploads (FirstUpload writes it)
  uploads/<client id>/          the day data each closing uploads: <active_date>_<upload_time>.xml
  versions/<version>/           program files of each version offered to registers (setup.exe among them)
  errors/<actiontype>           if present, that action is answered with an HTTP error (503)
server.cer (beside this file) is the certificate the register loads from its current directory.
"""
import json, os, re, sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

DATA = sys.argv[1]


def path(*names):
    return os.path.join(DATA, *names)


def client(code):
    with open(path("clients", code + ".json"), encoding="utf-8") as f:
        return json.load(f)


def masters(c):
    return path("masters", c["company_code"] + "_" + c["shop_code"] + ".xml")


def save(name, data):
    os.makedirs(os.path.dirname(name), exist_ok=True)
    with open(name, "wb") as f:
        f.write(data)
    return "OK"


def table(name, cells):
    # A table of one row to replace on the register: cells are (column, value).
    t = ET.Element("table", name=name, truncate="1")
    cols, row = ET.SubElement(t, "columns"), ET.SubElement(ET.SubElement(t, "data"), "row")
    for c, v in cells:
        ET.SubElement(cols, "column", name=c)
        ET.SubElement(row, "cell").text = v
    return t


def download(f):
    # The shop's masters, stamped with its codes, then its codes and tax rate.
    c = client(f["client_code"])
    root = ET.parse(masters(c)).getroot()
    for t in root.findall("table"):
        t.set("truncate", "1")
        names = [col.get("name").lower() for col in t.iter("column")]
        for row in t.iter("row"):
            for key in ("company_code", "shop_code"):
                if key in names:
                    row.findall("cell")[names.index(key)].text = c[key]
    root.append(table("m_shop_data", [("company_code", c["company_code"]), ("shop_code", c["shop_code"])]))
    root.append(table("m_base_shop_info", [("tax_rate", c["tax_rate"])]))
    return ET.tostring(root, encoding="unicode")


def pre_upload_info(f):
    c = client(f["client_code"])
    d = path("uploads", f["client_code"])
    done = sorted(n[9:23] for n in os.listdir(d)) if os.path.isdir(d) else ["00000000000000"]
    # OK, company, shop, client id, time of the last upload
    return "\r\n".join(["OK", c["company_code"], c["shop_code"], f["client_code"], done[-1]])


def version_info(f):
    v = max(os.listdir(path("versions")), key=lambda v: [int(n) for n in v.split(".")])
    return "\n".join(["v" + v] + sorted(os.listdir(path("versions", v))))


ACTIONS = {
    "GetFirstUploadStatus": lambda f: "0" if os.path.exists(masters(client(f["client_code"]))) else "1",
    "FirstUpload": lambda f: save(masters(client(f["client_id"])), f["data_file"]),
    "Download": download,
    "GetPreUploadInfo": pre_upload_info,
    "Upload": lambda f: save(path("uploads", f["client_id"], f["active_date"] + "_" + f["upload_time"] + ".xml"), f["data_file"]),
    "GetClientVersionInfo": version_info,
    "UpdateClient": lambda f: open(path("versions", f["version"], os.path.basename(f["fname"])), "rb").read(),
}


def parse(body, boundary):
    # The preamble before the first boundary and the closing "--" are skipped; a part without headers is refused.
    fields = {}
    for part in body.split(b"--" + boundary)[1:-1]:
        head, sep, value = part[2:].partition(b"\r\n\r\n")
        m = re.search(rb'name="([^"]*)"(; filename=)?', head)
        if not (sep and m):
            return {}
        fields[m.group(1).decode()] = value[:-2] if m.group(2) else value[:-2].decode("utf-8")
    return fields


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        if self.path != "/ireji/client_synchronize.act":
            return self.send_error(404)
        f = parse(self.rfile.read(int(self.headers["Content-Length"])),
                  self.headers["Content-Type"].split("boundary=")[1].encode())
        if not f or os.path.exists(path("errors", f["actiontype"])):
            return self.send_error(503)
        try:
            out = ACTIONS[f["actiontype"]](f)
        except Exception as e:
            if f.get("actiontype") == "UpdateClient":
                return self.send_error(404)
            out = "E" + repr(e)
        body = out if isinstance(out, bytes) else out.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 8180), Handler).serve_forever()
