#!/usr/bin/env python3
"""Writes PelretorPINVOKE.cs: one DllImport extern per PelretorPINVOKE member that the wrapper calls,
its signature taken from the call sites (argument expressions, the calling method's declared
parameter and local types, and how the result is used). Run from any folder: python3 gen_pinvoke.py"""
import os, re, glob
HERE = os.path.dirname(os.path.abspath(__file__))
SRC = os.path.dirname(HERE)
OUT = os.path.join(HERE, 'PelretorPINVOKE.cs')
IP, HR = 'IntPtr', 'HandleRef'
PRIM = {'bool', 'int', 'uint', 'float', 'double', 'string', 'char', 'sbyte', 'byte', 'short', 'ushort', 'long', 'ulong'}
KW = {'return', 'new', 'else', 'in', 'out', 'ref', 'throw', 'case', 'using', 'namespace', 'class', 'is', 'as', 'await', 'yield', 'goto', 'var'}
DECL = re.compile(r'(?<![\w.])((?:global::)?[A-Za-z_][\w.]*(?:<[^<>;()]*>)?(?:\[\])?)\s+([A-Za-z_]\w*)\s*(?==|,|\)|;|\{|$)', re.M)
HEAD = re.compile(r'^[ \t]*(?:\[[^\]\n]*\][ \t]*)*((?:(?:public|private|protected|internal|static|override|virtual|new|sealed|unsafe|abstract)\s+)+)([^\n=;(]*?)\s*(\w+)\s*(\(|\{|$)', re.M)

def norm(t):
    t = t.replace('System.IntPtr', 'IntPtr').replace('global::', '')
    t = re.sub(r'^System\.Runtime\.InteropServices\.', '', t)
    t = 'string' if t == 'String' else t
    return t

def strip(s):  # drop comments, keep strings and offsets' lines
    return re.sub(r'//[^\n]*|/\*.*?\*/', lambda m: re.sub(r'[^\n]', ' ', m.group()), s, flags=re.S)

def close(s, i):  # index after the parenthesis closing the one opened before i
    d = 1
    while d:
        c = s[i]; i += 1
        if c == '"':
            while s[i] != '"': i += 2 if s[i] == '\\' else 1
            i += 1
        d += (c == '(') - (c == ')')
    return i

def split(a):
    out, d, cur = [], 0, ''
    for c in a:
        if c in '([{<' and not (c == '<' and ' ' in cur[-1:]): d += 1
        if c in ')]}>' and not (c == '>' and d == 0): d -= 1
        if c == ',' and d == 0: out.append(cur.strip()); cur = ''
        else: cur += c
    return out + [cur.strip()] if cur.strip() else out

fields, enums = {}, set()
files = [f for f in glob.glob(os.path.join(SRC, '**', '*.cs'), recursive=True) if not f.endswith('PelretorPINVOKE.cs') and '/obj/' not in f and '/bin/' not in f]
texts = {f: strip(open(f, encoding='utf-8-sig').read()) for f in files}
for t in texts.values():
    enums.update(re.findall(r'\benum\s+(\w+)', t))
    for m in re.finditer(r'^\s*(?:private|protected|internal|public)\s+(?:static\s+)?(?:readonly\s+)?([\w.<>\[\]]+)\s+(\w+)\s*[;=]', t, re.M):
        fields[m.group(2)] = m.group(1)

def argtype(e, scope, cls):
    mod = ''
    m = re.match(r'(ref|out)\s+(.*)', e, re.S)
    if m: mod, e = m.group(1) + ' ', m.group(2)
    if e == 'swigCPtr' or re.search(r'\.getCPtr\(.*\)$', e) or re.match(r'new\s+(global::)?(System\.Runtime\.InteropServices\.)?HandleRef\(', e): return HR
    m = re.match(r'\((\w[\w.]*)\)', e)
    if m: t = m.group(1); return mod + (norm(t) if t in PRIM or 'IntPtr' in t else 'int')
    if e.startswith('"'): return 'string'
    if e in ('true', 'false') or e.startswith('!'): return 'bool'
    if re.match(r'-?[\d.]+[fF]$', e): return 'float'
    if re.match(r'-?\d+\.\d*$', e): return 'double'
    if re.match(r'-?\d+[uU]$', e): return 'uint'
    if re.match(r'-?\d+$', e): return 'int'
    if re.search(r'IntPtr\.Zero$|\.Handle$', e): return IP
    if re.search(r'IntPtr\.Zero$|\.Handle$|^cPtr$', e): return IP
    if e.startswith('swigDelegate') and e in scope: return cls + '.' + scope[e]
    t = scope.get(e) or fields.get(e)
    if t: return mod + ('int' if t in enums else norm(t))
    return None

def unternary(pre):  # 'x = c ? ' or 'x = c ? a : ' -> 'x =': the call's value is the whole conditional's
    if not re.search(r'\?\s*$|\?[^?]*:\s*$', pre): return pre
    i, d = len(pre), 0
    while i > 0:
        c = pre[i - 1]
        if c == ')': d += 1
        elif c == '(':
            if d == 0: break
            d -= 1
        elif c == '=' and d == 0 and pre[i - 2:i - 1] not in '=!<>': break
        i -= 1
    return pre[:i].rstrip()

HEADER = '''/*
 * The glue between the wrapper classes (IPelretor, the sp* classes) and the native engine: one
 * entry point a member, written by gen_pinvoke.py from the wrapper's call sites (handles as
 * HandleRef, enums as int, pointers as IntPtr). Errors recorded on the native side wait in
 * SWIGPendingException until the wrapper checks for them after the call.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

class PelretorPINVOKE {
  public class SWIGPendingException {
    [global::System.ThreadStatic] private static global::System.Exception pendingException = null;

    public static bool Pending { get { return pendingException != null; } }

    public static void Set(global::System.Exception e) {
      if (pendingException != null) throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code is missing and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
    }

    public static global::System.Exception Retrieve() {
      global::System.Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

'''

sigs = {}  # name -> {'ret': set, 'params': set of tuples}
for f, t in texts.items():
    heads = [(m.start(), m) for m in HEAD.finditer(t)]
    clsm = [(m.start(), m.group(1)) for m in re.finditer(r'\bclass\s+(\w+)', t)]
    for m in re.finditer(r'\bPelretorPINVOKE\.(\w+)\s*\(', t):
        name = m.group(1)
        end = close(t, m.end())
        args = split(t[m.end():end - 1])
        hs = [h for p, h in heads if p < m.start()]
        cls = [c for p, c in clsm if p < m.start()][-1:] or ['']
        scope, mret = {d.group(2): d.group(1) for d in re.finditer(r'(\w+) (swigDelegate\d+);', t)}, None
        if hs:
            h = hs[-1]
            region = t[h.start():m.start()]
            for d in DECL.finditer(region):
                if d.group(1) not in KW and d.group(2) not in KW: scope[d.group(2)] = d.group(1)
            mret = h.group(2).strip() or None
            if h.group(4) != '(' and mret:  # property or indexer: 'value' has its type
                scope['value'] = mret
        pre = t[t.rfind('\n', 0, m.start()) + 1:m.start()].rstrip()
        pre = unternary(pre)
        ret = None
        c = re.search(r'\(([\w.:]+)\)\s*$', pre)
        if c: ret = norm(c.group(1)) if c.group(1) in PRIM or 'IntPtr' in c.group(1) else 'int'
        elif re.search(r'(new\s+[\w.:<>]+|\bbase|\bthis)\s*\($', pre): ret = IP
        elif re.search(r'\breturn$', pre): ret = norm(mret.split()[-1]) if mret else None
        else:
            d = re.search(r'([\w.:<>\[\]]+)\s+(\w+)\s*=$', pre) or re.search(r'()(\w+)\s*=$', pre)
            if d: ret = norm(d.group(1)) if d.group(1) and d.group(1) != 'var' else scope.get(d.group(2)) or fields.get(d.group(2))
            elif re.search(r'(^|[;{}]|\belse|\))\s*$', pre) and t[end:].lstrip().startswith(';'): ret = 'void'
        if ret and ret not in PRIM and ret not in ('void', IP) and not ret.endswith('[]'): ret = 'int' if ret in enums else IP
        s = sigs.setdefault(name, {'ret': set(), 'params': set(), 'where': set()})
        if ret: s['ret'].add(ret)
        s['params'].add(tuple(argtype(a, scope, cls[0]) or '?:' + a for a in args))
        s['where'].add(os.path.relpath(f, SRC))

lines, warn = [], []
for name in sorted(sigs):
    s = sigs[name]
    rets = s['ret'] - {'void'} or s['ret'] or {'?'}
    ret = sorted(rets)[0]
    if len(rets) > 1 or ret == '?': warn.append(f'{name}: returns {sorted(s["ret"])} in {sorted(s["where"])}')
    ps = sorted(s['params'])
    for p in ps:
        if any(x.startswith('?') for x in p): warn.append(f'{name}: arg {p} in {sorted(s["where"])}')
    done = set()
    for p in ps:
        key = tuple(x.replace('ref ', '').replace('out ', '') for x in p)
        if key in done: continue
        done.add(key)
        params = ', '.join(f'{x if not x.startswith("?") else "int"} a{i}' for i, x in enumerate(p))
        lines.append(f'  [DllImport("Pelretor", EntryPoint="{name}")]' + f' public static extern {ret} {name}({params});')
open(OUT, 'w').write(HEADER + '\n'.join(lines) + '\n}\n\n}\n')
for w in warn: print('warn', w)
print(len(sigs), 'members', len(lines), 'externs', len(warn), 'warnings')
