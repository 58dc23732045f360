#!/usr/bin/env python3
"""Stand-in for the Data 24-7 carrier lookup web service, which cannot be reached here.

Answers GET <path>?user=..&pass=..&api=T&p1=<number> as Main.GetData247Info reads it: the plain
body "ERROR: D247_INVALID_CREDENTIALS" for another account than the one it was started with,
otherwise XML /response/results/result with status, wless, carrier_name, sms_address and
mms_address. Carriers and the wireless flag come from a small table of numbers (d247_numbers.csv:
number, carrier, Y/N); a number not in it is not wireless. The addresses are the number followed
by the carrier's SMS and MMS suffixes from Domains.cfg.

    python3 stubs/d247.py --port 8247 --user USER --password PASS
"""
import argparse
import csv
import http.server
import os
import urllib.parse
from xml.sax.saxutils import escape

HERE = os.path.dirname(os.path.abspath(__file__))


def load(numbers_file, domains_file):
    with open(numbers_file, newline='') as f:
        numbers = {row[0].strip(): (row[1].strip(), row[2].strip()) for row in csv.reader(f) if row}
    with open(domains_file, newline='') as f:
        suffixes = {row[0].strip(): (row[1].strip(), row[2].strip()) for row in csv.reader(f) if len(row) >= 3}
    return numbers, suffixes


def answer(query, account, numbers, suffixes):
    if (query.get('user', [''])[0], query.get('pass', [''])[0]) != account:
        return 'text/plain', 'ERROR: D247_INVALID_CREDENTIALS'
    number = query.get('p1', [''])[0]
    result = {'status': 'OK', 'wless': 'N', 'carrier_name': '', 'sms_address': '', 'mms_address': ''}
    if len(number) != 10 or not number.isdigit():
        result['status'] = 'D247_INVALID_PHONE'
    elif number in numbers:
        carrier, wireless = numbers[number]
        result['carrier_name'] = carrier
        result['wless'] = wireless
        if wireless == 'Y' and carrier in suffixes:
            result['sms_address'] = number + suffixes[carrier][0]
            result['mms_address'] = number + suffixes[carrier][1]
    fields = ''.join('<%s>%s</%s>' % (k, escape(v), k) for k, v in result.items())
    return 'text/xml', '<response><results><result><number>%s</number>%s</result></results></response>' % (escape(number), fields)


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument('--port', type=int, default=8247)
    parser.add_argument('--user', required=True)
    parser.add_argument('--password', required=True)
    parser.add_argument('--numbers', default=os.path.join(HERE, 'd247_numbers.csv'))
    parser.add_argument('--domains', default=os.path.join(HERE, '..', 'src', 'Domains.cfg'))
    args = parser.parse_args()
    numbers, suffixes = load(args.numbers, args.domains)

    class Handler(http.server.BaseHTTPRequestHandler):
        def do_GET(self):
            query = urllib.parse.parse_qs(urllib.parse.urlsplit(self.path).query, keep_blank_values=True)
            content_type, body = answer(query, (args.user, args.password), numbers, suffixes)
            data = body.encode('utf-8')
            self.send_response(200)
            self.send_header('Content-Type', content_type)
            self.send_header('Content-Length', str(len(data)))
            self.end_headers()
            self.wfile.write(data)

    http.server.ThreadingHTTPServer(('127.0.0.1', args.port), Handler).serve_forever()


if __name__ == '__main__':
    main()
