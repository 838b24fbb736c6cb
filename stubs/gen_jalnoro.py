#!/usr/bin/env python3
"""Writes the C stand-in for the native scene library Pelretor_JALNORO_c to the file given, from
the [DllImport("Pelretor_JALNORO_c.dll")] declarations in src/Pelretor/JALNORO: one C function an
entry point, each a call into the small object store at the top of the file. The class tag of each
object, the wrapper class each entry point's result is wrapped in and the item size of each typed
array are read from the C# files too. The build runs it (stubs/Native.targets):
python3 stubs/gen_jalnoro.py jalnoro.c"""
import os, re, glob, sys
HERE = os.path.dirname(os.path.abspath(__file__))
JAL = os.path.join(HERE, '..', 'src', 'Pelretor', 'JALNORO')
SRC = {f: open(f, encoding='utf-8-sig').read() for f in sorted(glob.glob(os.path.join(JAL, '**', '*.cs'), recursive=True))}
ALL = '\n'.join(SRC.values())

# The C# types of the declarations and the C types they are marshalled as.
PTR = {'IntPtr', 'System.IntPtr', 'nint', 'SgHandle'}
C = {'uint': 'unsigned int', 'UInt32': 'unsigned int', 'System.UInt32': 'unsigned int', 'int': 'int', 'Int32': 'int',
     'System.Int32': 'int', 'int32_t': 'int', 'UInt64': 'unsigned long long', 'ulong': 'unsigned long long',
     'float': 'float', 'bool': 'unsigned char', 'Boolean': 'unsigned char', 'void': 'void', 'string': 'const char*',
     'String': 'const char*', 'System.String': 'const char*', 'DataView': 'DataView', 'HandleAndType': 'HandleAndType'}
enums = dict(re.findall(r'enum (\w+)\s*:\s*(\w+)', ALL))
def ctype(t):
    t = t.split('.')[-1] if t.startswith('global::') else t
    if t in PTR: return 'void*'
    if t in C: return C[t]
    return 'unsigned int' if enums.get(t) == 'uint' else 'int'  # an enum crosses as its underlying integer

# Entry points: (return type, name, [(C# type, C type)]); a bool marked MarshalAs I1 crosses as one
# byte, any other bool as a four-byte int.
externs = []
pat = (r'\[DllImport\("Pelretor_JALNORO_c\.dll"([^\]]*)\)\]\s*((?:\[(?:[^\]\[]|\[[^\]]*\])*\]\s*)*)'
       r'(?:internal|public|private)?\s*static\s+extern\s+([\w.]+)\s+(\w+)\s*\(((?:[^()]|\([^()]*\))*)\)\s*;')
for m in re.finditer(pat, ALL):
    ep = re.search(r'EntryPoint\s*=\s*"(\w+)"', m.group(1))
    wide = lambda t, attr: 'int' if t in ('bool', 'Boolean') and 'I1' not in attr else ctype(t)
    params = [(re.sub(r'\[[^\]]*\]\s*', '', p).strip().rsplit(' ', 1)[0], p) for p in m.group(5).split(',') if p.strip()]
    externs.append((m.group(3), ep.group(1) if ep else m.group(4), [(t, wide(t, p)) for t, p in params], wide(m.group(3), m.group(2))))
names = {e[1] for e in externs}

# Class tags (EClassType), the wrapper class -> tag table of the object factory, and the class of
# the wrapper each entry point's handle is turned into (AsObject / AsOptionalObject).
block = re.search(r'enum EClassType[^{]*\{(.*?)\n    \}', ALL, re.S).group(1)
tags = {n: int(v) for n, v in re.findall(r'(\w+) = (\d+),', block)}
wrapper_tag = {}
for tag, body in re.findall(r'\{ EClassType\.(\w+), \(IntPtr handle, bool mutable\) => ([^}]*)\}', ALL):
    for cls in re.findall(r'new [\w.]*?(\w+)\(handle\)', body): wrapper_tag[cls] = tag
wrapper_tag.update({'MutableScene': 'scene_Scene', 'ImmutableScene': 'scene_Scene'})
result = {}
for kind, cls, ep in re.findall(r'(AsObject|AsOptionalObject)<([\w.]+)>\(\s*[\w.]*Interop\.(\w+)', ALL):
    result[ep] = (wrapper_tag.get(cls.split('.')[-1]), kind == 'AsOptionalObject')
# Item size of each typed array: sizeof(T) times the count its wrappers hand to Marshal.AsSpan.
SIZE = {'byte': 1, 'sbyte': 1, 'short': 2, 'ushort': 2, 'Half': 2, 'int': 4, 'uint': 4, 'float': 4, 'Single': 4,
        'long': 8, 'ulong': 8, 'double': 8, 'Int16': 2, 'UInt16': 2, 'Int32': 4, 'UInt32': 4, 'Int64': 8, 'UInt64': 8,
        'Byte': 1, 'SByte': 1, 'Double': 8}
itemsize = {}
for t, cls, n in re.findall(r'AsSpan<(?:System\.)?(\w+)>\(\s*\w+Interop\.jalnoro_containers_(\w+)_Get\w*DataView\([^)]*\),\s*(\d+)\)', ALL):
    itemsize['containers_' + cls] = SIZE[t] * int(n)
valuetype = {int(v): 'containers_%sArray' % n for n, v in re.findall(r'(\w+) = (\d+),', re.search(r'enum EArrayValueType[^{]*\{(.*?)\}', ALL, re.S).group(1))}

def split(name):
    """jalnoro_scene_Scene_Nodes_GetCount -> ('scene_Scene', 'Nodes_GetCount')"""
    rest = name[len('jalnoro_'):]
    cls = max((t for t in list(tags) + ['scene_SceneHelper', 'Log'] if rest.startswith(t + '_')), key=len, default='')
    return cls, rest[len(cls) + 1:]

def tag_of(name):
    t = result.get(name, (None,))[0]
    return 'T_' + t if t else '0'

def plural(cls, x):
    for p in (x + 's', x + 'es'):
        if 'jalnoro_%s_%s_GetCount' % (cls, p) in names: return p
    return None

def body(ret, name, args):
    cls, m = split(name)
    c = [p[1] for p in args]
    isptr = ret in PTR
    tail = m.split('_')[-1]
    key = lambda k: '"%s"' % k
    if name in SPECIAL: return SPECIAL[name]
    if m in SPECIAL_M: return SPECIAL_M[m]
    if m == 'NewReference': return 'return ht(a0);'
    if m == 'Release': return '(void)a0;'
    if m == 'New': return 'return ht(mk(T_%s));' % cls
    if cls.startswith('containers_') and m in ('GetDataView', 'GetWritableDataView'): return 'return view(a0, a1, a2);'
    # <X>_... : the list or dictionary X of the object (the collection handle is the object itself).
    if '_' in m:
        coll = m.rsplit('_', 1)[0]
        dict_ = 'jalnoro_%s_%s_HasKey' % (cls, coll) in names
        s = 's' if c[-1] == 'const char*' else 'i'
        if tail == 'GetCount': return 'return len(a0, %s);' % key(coll)
        if tail == 'HasKey': return 'return find_%s(a0, %s, a1) >= 0;' % (s, key(coll))
        if tail == 'GetFirstKey': return 'return first_%s(a0, %s);' % ('s' if isptr else 'i', key(coll))
        if tail == 'GetNextKey': return 'return next_%s(a0, %s, a1);' % ('s' if isptr else 'i', key(coll))
        if tail == 'GetValue':
            pos = 'find_%s(a0, %s, a1)' % (s, key(coll)) if dict_ else 'a1'
            return ('return ht(item_o(a0, %s, %s));' if ret == 'HandleAndType' else 'return sdup(item_s(a0, %s, %s));') % (key(coll), pos)
    if m.startswith('Get') and len(args) == 1 and isptr and 'jalnoro_%s_%s_GetCount' % (cls, m[3:]) in names: return 'return a0;'
    geo = re.match(r'(Create|Get)(Corner|Face)(\w+)$', m) if cls == 'mesh_Geometry' else None
    if geo and geo.group(3) != 's':
        make, n = geo.group(1) == 'Create', len(args)
        setidx = 'a1' if (make and n == 3) or (not make and n == 2) else '-1'
        size = 'a%d' % (n - 1) if make and n > 1 else '-1'
        return 'return ht(geo_field(a0, "%ss", "%s", %s, %s, %d, %s));' % (geo.group(2), geo.group(3), setidx, tag_of(name) if make else '0', make, size)
    if m.startswith('Create') and ret == 'HandleAndType':
        x = m[6:]
        if x.endswith('WithId'):
            return 'Obj *o = mk(%s); put_s(o, "Id", a1); add_o(a0, %s, o); return ht(o);' % (tag_of(name), key(plural(cls, x[:-6])))
        if plural(cls, x): return 'Obj *o = mk(%s); add_o(a0, %s, o); return ht(o);' % (tag_of(name), key(plural(cls, x)))
        if x.endswith('Component'): return 'return ht(component(a0, %s, %s));' % (tag_of(name), key(x))
    if m.startswith('Get') and ret == 'HandleAndType':
        by = re.match(r'Get(\w+?)By(Id|ExternalId|Name|Index)$', m)
        if by and plural(cls, by.group(1)):
            coll = key(plural(cls, by.group(1)))
            if by.group(2) == 'Index': return 'return ht(item_o(a0, %s, (int)a1));' % coll
            return 'return ht(item_o(a0, %s, find_by(a0, %s, "%s", a1)));' % (coll, coll, by.group(2))
        if m.endswith('Component') and len(args) == 1: return 'return ht(find_cls(a0, "Components", %s));' % tag_of(name)
        if len(args) == 1:
            tag, optional = result.get(name, (None, True))
            return 'return ht(get_o(a0, %s));' % key(m[3:]) if optional or not tag else 'return ht(sub(a0, %s, T_%s));' % (key(m[3:]), tag)
    idx = re.match(r'Get(\w+)Index$', m)
    if idx and plural(cls, idx.group(1)): return 'return find_by(a0, %s, "Id", a1);' % key(plural(cls, idx.group(1)))
    rem = re.match(r'Remove(\w+)$', m)
    if rem and plural(cls, rem.group(1)) and c[1] == 'const char*':
        return 'return del(a0, %s, find_by(a0, %s, "Id", a1));' % ((key(plural(cls, rem.group(1))),) * 2)
    if m.startswith('Set') and len(args) == 2:
        put = {'const char*': 'put_s', 'float': 'put_d', 'DataView': 'put_b', 'void*': 'put_o'}.get(c[1], 'put_i')
        return '%s(a0, %s, a1);' % (put, key(m[3:]))
    if m.startswith('Get') and len(args) == 1:
        k = key(m[3:])
        if isptr: return 'return sdup(get_s(a0, %s));' % k
        if ret == 'float': return 'return (float)get_d(a0, %s);' % k
        if ret == 'DataView': return 'return get_b(a0, %s);' % k
        return 'return (%s)get_i(a0, %s);' % (ctype(ret), k)
    raise SystemExit('no rule for ' + name)

# Entry points whose work is more than a stored value, by full name or by method name.
SPECIAL_M = {
    'GetClassType': 'return a0 ? ((Obj*)a0)->cls : 0;',
    'GetId': 'return sdup(get_s(a0, "Id"));',
}
SPECIAL = {
    'jalnoro_FreeString': 'free(a0);',
    'jalnoro_FreeDataView': 'if (a0.ownsData) free(a0.data);',
    'jalnoro_Log_Debug': 'log_add(a0);',
    'jalnoro_Log_Clear': 'log_clear();',
    # Transforms: a 4x4 column-major float matrix, identity until set; the translation is its last column.
    'jalnoro_Transform_GetTRSMatrix': 'float m[16]; matrix(a0, m); return copy_view(m, 16, 4);',
    'jalnoro_Transform_GetTranslation': 'float m[16]; matrix(a0, m); return copy_view(m + 12, 3, 4);',
    'jalnoro_scene_Node_ComputeWorldTransform': 'return ht(world(a0));',
    'jalnoro_scene_SceneHelper_GetWorldTransform': 'return ht(world(a0));',
    'jalnoro_scene_SceneHelper_CreateFlattenScene': '(void)a1; return ht(flatten(a0));',
    # Typed arrays: data items plus an optional uint index.
    'jalnoro_containers_Array_GetSize': 'return a0 ? ((Obj*)a0)->size : 0;',
    'jalnoro_containers_Array_GetIndexSize': 'return a0 ? ((Obj*)a0)->nidx : 0;',
    'jalnoro_containers_Array_Resize': 'resize(a0, a1);',
    'jalnoro_containers_Array_Clear': 'resize(a0, 0); resize_index(a0, 0);',
    'jalnoro_containers_Array_ResizeIndex': 'resize_index(a0, a1);',
    'jalnoro_containers_Array_GetIndexView': 'return index_view(a0, a1, a2);',
    'jalnoro_containers_Array_GetWritableIndexView': 'return index_view(a0, a1, a2);',
    'jalnoro_containers_Array_DeepCopy': 'return ht(deep_copy(a0));',
    'jalnoro_containers_Array_RemoveDataDuplicates': 'remove_duplicates(a0);',
    # Field data: named arrays of one length.
    'jalnoro_FieldData_GetSize': 'return (unsigned long long)get_i(a0, "Size");',
    'jalnoro_FieldData_Resize': 'field_resize(a0, a1);',
    'jalnoro_FieldData_CreateField': 'return a2 >= 0 && a2 < (int)(sizeof valuetype / sizeof *valuetype) && field(a0, a1, valuetype[a2], 1) != 0;',
    'jalnoro_FieldData_RemoveField': 'return del(a0, "Fields", find_s(a0, "Fields", a1));',
    # Geometry: vertex, edge, corner and face field data; the Create*/Get* arrays are fields in them.
    'jalnoro_mesh_Geometry_GetVertexCount': 'return (unsigned long long)get_i(sub(a0, "Vertices", T_FieldData), "Size");',
    'jalnoro_mesh_Geometry_GetEdgeCount': 'return (unsigned long long)get_i(sub(a0, "Edges", T_FieldData), "Size");',
    'jalnoro_mesh_Geometry_GetCornerCount': 'return (unsigned long long)get_i(sub(a0, "Corners", T_FieldData), "Size");',
    'jalnoro_mesh_Geometry_GetFaceCount': 'return (unsigned long long)get_i(sub(a0, "Faces", T_FieldData), "Size");',
    'jalnoro_mesh_Geometry_SetVertexCount': 'field_resize(sub(a0, "Vertices", T_FieldData), a1);',
    'jalnoro_mesh_Geometry_SetEdgeCount': 'field_resize(sub(a0, "Edges", T_FieldData), a1);',
    'jalnoro_mesh_Geometry_SetCornerCount': 'field_resize(sub(a0, "Corners", T_FieldData), a1);',
    'jalnoro_mesh_Geometry_SetFaceCount': 'field_resize(sub(a0, "Faces", T_FieldData), a1);',
    'jalnoro_mesh_Geometry_DeepCopy': 'return ht(deep_copy(a0));',
    # Meshes hold their geometry by an entity reference whose hash is the geometry's id.
    'jalnoro_mesh_Mesh_SetGeometry': 'if (!a1) return 0; put_o(a0, "Geometry", a1); put_o(a0, "GeometryRef", reference(a1)); return 1;',
    'jalnoro_mesh_Mesh_LoadGeometry': 'return ht(load_geometry(a0));',
    'jalnoro_datastore_EntityReference_FromHash': 'Obj *e = by_hash(a0); return ht(e ? reference(e) : 0);',
    'jalnoro_datastore_EntityReference_GetHash': 'return sdup(get_s(a0, "Hash"));',
    'jalnoro_datastore_EntityHandler_Initialize': 'if (get_i(a0, "Initialized")) return -4; if (!a1 || !*a1) return -2; put_s(a0, "Path", a1); put_i(a0, "Initialized", 1); return 0;',
    'jalnoro_datastore_EntityHandler_AddEntity': 'if (!a1) return ht(0); add_o(a0, "Entities", a1); return ht(reference(a1));',
    'jalnoro_datastore_EntityHandler_LoadEntity': 'Obj *e; if (!get_i(a0, "Initialized")) return -3; if (!a1) return -2; e = by_hash(get_s(a1, "Hash")); if (!e) return -9; if (find_o(a0, "Loaded", e) < 0) add_o(a0, "Loaded", e); return 0;',
    'jalnoro_datastore_EntityHandler_IsEntityLoaded': 'return a1 && find_o(a0, "Loaded", by_hash(get_s(a1, "Hash"))) >= 0;',
    'jalnoro_datastore_EntityHandler_GetLoadedEntity': 'Obj *e = a1 ? by_hash(get_s(a1, "Hash")) : 0; return ht(find_o(a0, "Loaded", e) >= 0 ? e : 0);',
    'jalnoro_datastore_EntityHandler_UnloadUnreferencedEntities': 'if (!get_i(a0, "Initialized")) return -3; while (len(a0, "Loaded")) del(a0, "Loaded", 0); return 0;',
    'jalnoro_datastore_EntityHandler_ImportFile': 'return ht(get_i(a0, "Initialized") ? resource(a1) : 0);',
    'jalnoro_datastore_ExternalResource_GetValid': 'return readable(get_s(a0, "Path"));',
    'jalnoro_datastore_ExternalResource_GetDataView': 'return file_view(get_s(a0, "Path"), a1, a2);',
    # Scenes: nodes by id, the other objects in lists; files hold the scene's objects as text.
    'jalnoro_scene_Scene_GetRootNode': 'return ht(root(a0));',
    'jalnoro_scene_Scene_CreateRootNodeWithId': 'Obj *o = mk(T_scene_Node); put_s(o, "Id", a1); add_o(a0, "Nodes", o); put_o(a0, "RootNode", o); return ht(o);',
    'jalnoro_scene_Scene_RemoveNode': 'int i = find_s(a0, "Nodes", a1); if (i < 0) return 0; unlink_node(item_o(a0, "Nodes", i)); return del(a0, "Nodes", i);',
    'jalnoro_scene_Scene_LinkNodes': 'return link_node(node(a0, a1), node(a0, a2));',
    'jalnoro_scene_Scene_UnlinkNode': 'return unlink_node(node(a0, a1));',
    'jalnoro_scene_Scene_GetNodeById': 'return ht(node(a0, a1));',
    'jalnoro_scene_Scene_CreateTexture': 'return ht(texture(a0, a1, a2, 0));',
    'jalnoro_scene_Scene_CreateTextureFromFile': 'return ht(readable(a1) ? texture(a0, 0, 0, a1) : 0);',
    'jalnoro_scene_Scene_CreateExternalResource': 'Obj *o = resource(a1); if (o) add_o(a0, "ExternalResources", o); return ht(o);',
    'jalnoro_scene_Scene_CreateSkin': 'Obj *o = mk(T_scene_Skin); put_o(o, "Scene", a0); add_o(a0, "Skins", o); return ht(o);',
    'jalnoro_scene_Scene_CreateSelectionSet': 'Obj *o = mk(T_scene_SelectionSet); put_o(o, "Scene", a0); add_o(a0, "SelectionSets", o); return ht(o);',
    'jalnoro_scene_Scene_Save': 'return save(a0, a1);',
    'jalnoro_scene_Scene_Load': 'return ht(load(a0));',
    'jalnoro_transcoding_SceneExporter_Export': 'Obj *s = load(a0); return s && save(s, a1);',
    'jalnoro_transcoding_SceneImporter_Import': 'Obj *s = load(a0); if (s && a1) put_s(s, "SceneDirectory", a1); return ht(s);',
    # Nodes: children, parent and components.
    'jalnoro_scene_Node_AddChildNode': 'return link_node(a1, a0);',
    'jalnoro_scene_Node_RemoveChildNode': 'return a1 && get_o(a1, "Parent") == a0 && unlink_node(a1);',
    'jalnoro_scene_Node_GetParentNode': 'return ht(get_o(a0, "Parent"));',
    'jalnoro_scene_Node_AddComponent': 'if (!a2 || find_s(a0, "Components", a1) >= 0) return 0; add_keyed(a0, "Components", a1, a2); return 1;',
    'jalnoro_scene_Node_RemoveComponent': 'return del(a0, "Components", find_s(a0, "Components", a1));',
    'jalnoro_scene_Node_IsJoint': 'return get_i(a0, "IsJoint") != 0;',
    'jalnoro_scene_Node_IsAncestorOf': 'Obj *n = find_node(a0, a1); return n && n != a0;',
    'jalnoro_scene_Node_IsChildOf': 'Obj *p = get_o(a0, "Parent"); return p && !strcmp(get_s(p, "Id"), a1 ? a1 : "");',
    'jalnoro_material_Material_AddComponent': 'if (!a2 || find_s(a0, "Components", a1) >= 0) return 0; add_keyed(a0, "Components", a1, a2); return 1;',
    'jalnoro_scene_MeshInstanceComponent_AddMaterial': 'int i = find_i(a0, "Materials", a1); Item *it = i >= 0 ? &lst(a0, "Materials", 1)->it[i] : push(a0, "Materials"); it->ik = a1; free(it->s); it->s = strdup(a2 ? a2 : ""); return 1;',
    'jalnoro_scene_SelectionSet_AddNode': 'select_node(a0, a1, a2, node(get_o(a0, "Scene"), a1));',
    'jalnoro_scene_Skin_AddInverseBindPose': 'Obj *n = node(get_o(a0, "Scene"), a1); if (n) put_i(n, "IsJoint", 1); add_s(a0, "Joints", a1); add_o(a0, "InverseBindPoses", a2); return (unsigned)len(a0, "Joints") - 1;',
    'jalnoro_scene_Skin_GetInverseBindPose': 'return ht(item_o(a0, "InverseBindPoses", find_str(a0, "Joints", a1)));',
    'jalnoro_material_pelretor_PelretorCastMaterial_CreateMaterialChannel': 'Obj *o = mk(T_material_pelretor_PelretorCastMaterialChannel); put_s(o, "ChannelName", a1); add_o(a0, "MaterialChannels", o); return ht(o);',
    'jalnoro_material_pelretor_PelretorCastMaterial_GetMaterialChannelByName': 'return ht(item_o(a0, "MaterialChannels", find_by(a0, "MaterialChannels", "ChannelName", a1)));',
    'jalnoro_material_picomatter_MaterialModelEx_AddChannel': 'add_o(a0, "Channels", a1); return len(a0, "Channels") - 1;',
    'jalnoro_material_picomatter_MaterialModelEx_RemoveChannel': 'return del(a0, "Channels", find_o(a0, "Channels", a1));',
    'jalnoro_material_picomatter_MaterialModelEx_GetChannelCount': 'return (unsigned)len(a0, "Channels");',
    'jalnoro_material_picomatter_MaterialModelEx_GetChannel': 'return ht(item_o(a0, "Channels", a1));',
    'jalnoro_material_picomatter_ImageEx_AddImageLayer': 'add_o(a0, "ImageLayers", a1); return len(a0, "ImageLayers") - 1;',
    'jalnoro_material_picomatter_ImageEx_RemoveImageLayer': 'return del(a0, "ImageLayers", find_o(a0, "ImageLayers", a1));',
    'jalnoro_material_picomatter_ImageEx_GetImageLayerCount': 'return (unsigned)len(a0, "ImageLayers");',
    'jalnoro_material_picomatter_ImageEx_GetImageLayer': 'return ht(item_o(a0, "ImageLayers", a1));',
    'jalnoro_material_picomatter_TextureShaderParameterEx_AddTextureId': 'if (!a1) return 0; add_s(a0, "TextureIds", a1); return 1;',
    # Images: RGBA8 pixels kept on the first layer; SaveImage writes them as a PAM file.
    'jalnoro_texture_Image_GetPixelsAsRGBA': 'return pixels(item_o(a0, "ImageLayers", 0));',
    'jalnoro_texture_Image_GetWritablePixelsAsRGBA': 'return pixels(item_o(a0, "ImageLayers", 0));',
    'jalnoro_texture_Image_SaveImage': 'return save_image(item_o(a0, "ImageLayers", 0), a1);',
    'jalnoro_texture_ImageLayer_GetPixelsAsRGBA': 'return pixels(a0);',
    'jalnoro_texture_ImageLayer_GetWritablePixelsAsRGBA': 'return pixels(a0);',
    'jalnoro_texture_ImageLayer_SaveImage': 'return save_image(a0, a1);',
    # The API-test objects: plain lists and dictionaries.
    'jalnoro_apitest_DictionaryAPI_AddToDict1': 'Item *it = push(a0, "Dict1"); it->ik = a1; it->s = strdup(a2 ? a2 : "");',
    'jalnoro_apitest_DictionaryAPI_AddToDict2': 'Item *it = push(a0, "Dict2"); it->ik = a1; it->o = mk(T_apitest_ItemA); put_s(it->o, "Name", a2);',
    'jalnoro_apitest_DictionaryAPI_AddToDict3': 'Item *it = push(a0, "Dict3"); it->sk = strdup(a1 ? a1 : ""); it->s = strdup(a2 ? a2 : "");',
    'jalnoro_apitest_DictionaryAPI_AddToDict4': 'Obj *o = mk(T_apitest_ItemA); put_s(o, "Name", a2); add_keyed(a0, "Dict4", a1, o);',
    'jalnoro_apitest_DictionaryAPI_RemoveFromDict1': 'del(a0, "Dict1", find_i(a0, "Dict1", a1));',
    'jalnoro_apitest_DictionaryAPI_RemoveFromDict2': 'del(a0, "Dict2", find_i(a0, "Dict2", a1));',
    'jalnoro_apitest_DictionaryAPI_RemoveFromDict3': 'del(a0, "Dict3", find_s(a0, "Dict3", a1));',
    'jalnoro_apitest_DictionaryAPI_RemoveFromDict4': 'del(a0, "Dict4", find_s(a0, "Dict4", a1));',
    'jalnoro_apitest_ListAPI_AddToList1': 'add_s(a0, "List1", a1);',
    'jalnoro_apitest_ListAPI_AddToList2': 'Obj *o = mk(T_apitest_ItemA); put_s(o, "Name", a1); add_o(a0, "List2", o);',
    'jalnoro_apitest_ListAPI_RemoveFromList1': 'del(a0, "List1", len(a0, "List1") - 1);',
    'jalnoro_apitest_ListAPI_RemoveFromList2': 'del(a0, "List2", len(a0, "List2") - 1);',
    'jalnoro_apitest_ItemContainer_AddItem': 'if (a1 != T_apitest_ItemA && a1 != T_apitest_ItemB) return 0; add_o(a0, "Items", mk(a1)); return 1;',
    'jalnoro_apitest_ItemContainer_GetItem': 'return ht(item_o(a0, "Items", 0));',
    'jalnoro_apitest_ItemContainer_GetItemContextual': 'return ht(item_o(a0, "Items", 0));',
    'jalnoro_apitest_ItemContainer_GetItemMutable': 'return ht(item_o(a0, "Items", 0));',
    'jalnoro_apitest_ItemContainer_GetItemImmutable': 'return ht(item_o(a0, "Items", 0));',
    'jalnoro_apitest_ItemContainer_GetImmutableSelf': 'return ht(a0);',
}

funcs = []
for ret, name, args, cret in externs:
    cargs = ', '.join('%s a%d' % (p[1], i) for i, p in enumerate(args)) or 'void'
    funcs.append('EXPORT %s %s(%s) { %s }' % (cret, name, cargs, body(ret, name, args)))
defines = '\n'.join('#define T_%s %d' % kv for kv in sorted(tags.items(), key=lambda kv: kv[1]))
sizes = ', '.join('[T_%s] = %d' % kv for kv in sorted(itemsize.items()))
vtypes = ', '.join('T_' + valuetype[i] for i in sorted(valuetype))

STORE = r"""/*
 * Stands in for the native scene library Pelretor_JALNORO_c; generated by stubs/gen_jalnoro.py from
 * the [DllImport("Pelretor_JALNORO_c.dll")] declarations in src/Pelretor/JALNORO. Objects are
 * handles that carry their class tag (EClassType) and an id; Set<N> stores a value on the handle and
 * Get<N> returns it (a sub-object is made on first use and kept); lists and dictionaries keep their
 * entries; typed arrays keep their items and an optional index; strings are handed out as copies
 * that jalnoro_FreeString frees. Scene.Save writes the scene's objects to a file as text and
 * Scene.Load, SceneImporter.Import and SceneExporter.Export read such files. Objects stay until the
 * process ends, since the wrappers hand out owning handles of shared children. No licence logic.
 */
#include <stdlib.h>
#include <string.h>
#include <stdio.h>
#include <time.h>
#include <unistd.h>
#include <sys/stat.h>
#define EXPORT __attribute__((visibility("default")))
@TAGS@
typedef struct { void *handle; unsigned int classType; } HandleAndType;
typedef struct { void *data; unsigned int itemCount; unsigned int itemSize; unsigned char ownsData; } DataView;
typedef struct Obj Obj;
typedef struct Val { char *key; char kind; long long i; double d; char *s; Obj *o; unsigned char *b; unsigned bn, bsz; struct Val *next; } Val;
typedef struct Item { long long ik; char *sk; char *s; Obj *o; } Item;
typedef struct List { char *name; int n, cap; Item *it; struct List *next; } List;
struct Obj { unsigned cls; Val *vals; List *lists; unsigned char *data; unsigned size, isz, nidx, *idx; int mark, num; };
static const unsigned itemsize[128] = { @SIZES@ };
static const unsigned valuetype[] = { @VTYPES@ };
static Obj **all; static int nall, capall; static unsigned long long serial; static int lk;
static void lock(void) { while (__atomic_test_and_set(&lk, __ATOMIC_ACQUIRE)) ; }
static void unlock(void) { __atomic_clear(&lk, __ATOMIC_RELEASE); }
static char *sdup(const char *s) { return s ? strdup(s) : NULL; }
static HandleAndType ht(void *h) { HandleAndType r; r.handle = h; r.classType = h ? ((Obj*)h)->cls : 0; return r; }

/* Values stored by name on an object. */
static Val *slot(void *h, const char *k, int make) {
  Obj *o = h; Val *v;
  if (!o) return NULL;
  for (v = o->vals; v; v = v->next) if (!strcmp(v->key, k)) return v;
  if (!make) return NULL;
  v = calloc(1, sizeof(Val)); v->key = strdup(k); v->next = o->vals; o->vals = v;
  return v;
}
static void put_i(void *h, const char *k, long long x) { Val *v = slot(h, k, 1); if (v) { v->kind = 'i'; v->i = x; } }
static void put_d(void *h, const char *k, double x) { Val *v = slot(h, k, 1); if (v) { v->kind = 'd'; v->d = x; } }
static void put_s(void *h, const char *k, const char *x) { Val *v = slot(h, k, 1); if (v) { v->kind = 's'; free(v->s); v->s = strdup(x ? x : ""); } }
static void put_o(void *h, const char *k, void *x) { Val *v = slot(h, k, 1); if (v) { v->kind = 'o'; v->o = x; } }
static void put_b(void *h, const char *k, DataView x) {
  Val *v = slot(h, k, 1); size_t n = (size_t)x.itemCount * x.itemSize;
  if (!v) return;
  v->kind = 'b'; free(v->b); v->b = malloc(n ? n : 1); if (n && x.data) memcpy(v->b, x.data, n); else memset(v->b, 0, n);
  v->bn = x.itemCount; v->bsz = x.itemSize;
}
static long long get_i(void *h, const char *k) { Val *v = slot(h, k, 0); return v ? (v->kind == 'd' ? (long long)v->d : v->i) : 0; }
static double get_d(void *h, const char *k) { Val *v = slot(h, k, 0); return v ? (v->kind == 'i' ? (double)v->i : v->d) : 0; }
static const char *get_s(void *h, const char *k) { Val *v = slot(h, k, 0); return v && v->s ? v->s : ""; }
static Obj *get_o(void *h, const char *k) { Val *v = slot(h, k, 0); return v ? v->o : NULL; }
static DataView copy_view(const void *p, unsigned n, unsigned size) {
  DataView r; r.data = n ? malloc((size_t)n * size) : NULL; if (n) memcpy(r.data, p, (size_t)n * size);
  r.itemCount = n; r.itemSize = size; r.ownsData = n != 0; return r;
}
static DataView get_b(void *h, const char *k) { Val *v = slot(h, k, 0); return v && v->b ? copy_view(v->b, v->bn, v->bsz) : copy_view(NULL, 0, 0); }

/* Objects: a class tag, an id, and a registry that entity hashes are looked up in. */
static Obj *mk(unsigned cls) {
  static unsigned seed; char id[40]; Obj *o = calloc(1, sizeof(Obj));
  o->cls = cls; o->isz = cls < 128 ? itemsize[cls] : 0;
  lock();
  if (!seed) seed = (unsigned)time(NULL) ^ ((unsigned)getpid() << 16);
  snprintf(id, sizeof id, "%08x-%012llx", seed, ++serial);
  if (nall == capall) { capall = capall ? capall * 2 : 256; all = realloc(all, capall * sizeof *all); }
  all[nall++] = o;
  unlock();
  put_s(o, "Id", id);
  return o;
}
static Obj *by_hash(const char *hash) {
  Obj *r = NULL; int i;
  if (!hash || !*hash) return NULL;
  lock();
  for (i = nall - 1; i >= 0 && !r; i--) if (all[i]->cls != T_datastore_EntityReference && !strcmp(get_s(all[i], "Id"), hash)) r = all[i];
  unlock();
  return r;
}
static Obj *sub(void *h, const char *k, unsigned cls) { Val *v = slot(h, k, 1); if (v && !v->o) { v->kind = 'o'; v->o = mk(cls); } return v ? v->o : NULL; }
static Obj *reference(void *e) { Obj *r = mk(T_datastore_EntityReference); put_s(r, "Hash", get_s(e, "Id")); return r; }

/* Lists and dictionaries: items with an int key, a string key, a string and an object. */
static List *lst(void *h, const char *name, int make) {
  Obj *o = h; List *l;
  if (!o) return NULL;
  for (l = o->lists; l; l = l->next) if (!strcmp(l->name, name)) return l;
  if (!make) return NULL;
  l = calloc(1, sizeof(List)); l->name = strdup(name); l->next = o->lists; o->lists = l;
  return l;
}
static int len(void *h, const char *name) { List *l = lst(h, name, 0); return l ? l->n : 0; }
static Item *push(void *h, const char *name) {
  List *l = lst(h, name, 1);
  if (!l) { static Item none; return &none; }
  if (l->n == l->cap) { l->cap = l->cap ? l->cap * 2 : 8; l->it = realloc(l->it, l->cap * sizeof(Item)); }
  memset(&l->it[l->n], 0, sizeof(Item));
  return &l->it[l->n++];
}
static unsigned char del(void *h, const char *name, int i) {
  List *l = lst(h, name, 0);
  if (!l || i < 0 || i >= l->n) return 0;
  free(l->it[i].sk); free(l->it[i].s);
  memmove(&l->it[i], &l->it[i + 1], (l->n - i - 1) * sizeof(Item)); l->n--;
  return 1;
}
static Item *item(void *h, const char *name, int i) { List *l = lst(h, name, 0); return l && i >= 0 && i < l->n ? &l->it[i] : NULL; }
static Obj *item_o(void *h, const char *name, int i) { Item *it = item(h, name, i); return it ? it->o : NULL; }
static const char *item_s(void *h, const char *name, int i) { Item *it = item(h, name, i); return it && it->s ? it->s : ""; }
static int find_s(void *h, const char *name, const char *k) { List *l = lst(h, name, 0); int i; for (i = 0; l && k && i < l->n; i++) if (l->it[i].sk && !strcmp(l->it[i].sk, k)) return i; return -1; }
static int find_i(void *h, const char *name, long long k) { List *l = lst(h, name, 0); int i; for (i = 0; l && i < l->n; i++) if (l->it[i].ik == k) return i; return -1; }
static int find_o(void *h, const char *name, void *o) { List *l = lst(h, name, 0); int i; for (i = 0; l && o && i < l->n; i++) if (l->it[i].o == o) return i; return -1; }
static int find_str(void *h, const char *name, const char *s) { List *l = lst(h, name, 0); int i; for (i = 0; l && s && i < l->n; i++) if (l->it[i].s && !strcmp(l->it[i].s, s)) return i; return -1; }
static int find_by(void *h, const char *name, const char *prop, const char *value) {
  List *l = lst(h, name, 0); int i;
  for (i = 0; l && value && i < l->n; i++) if (l->it[i].o && slot(l->it[i].o, prop, 0) && !strcmp(get_s(l->it[i].o, prop), value)) return i;
  return -1;
}
static Obj *find_cls(void *h, const char *name, unsigned cls) { List *l = lst(h, name, 0); int i; for (i = 0; l && i < l->n; i++) if (l->it[i].o && l->it[i].o->cls == cls) return l->it[i].o; return NULL; }
static void add_keyed(void *h, const char *name, const char *k, void *o) { Item *it = push(h, name); it->sk = strdup(k ? k : ""); it->o = o; }
static void add_o(void *h, const char *name, void *o) { add_keyed(h, name, get_s(o, "Id"), o); }
static void add_s(void *h, const char *name, const char *s) { push(h, name)->s = strdup(s ? s : ""); }
static char *first_s(void *h, const char *name) { Item *it = item(h, name, 0); return it ? sdup(it->sk) : NULL; }
static char *next_s(void *h, const char *name, const char *k) { Item *it = item(h, name, find_s(h, name, k) + 1); return it && find_s(h, name, k) >= 0 ? sdup(it->sk) : NULL; }
static int first_i(void *h, const char *name) { Item *it = item(h, name, 0); return it ? (int)it->ik : 0; }
static int next_i(void *h, const char *name, int k) { Item *it = item(h, name, find_i(h, name, k) + 1); return it && find_i(h, name, k) >= 0 ? (int)it->ik : 0; }
static Obj *component(void *h, unsigned cls, const char *k) { Obj *o = mk(cls); del(h, "Components", find_s(h, "Components", k)); add_keyed(h, "Components", k, o); return o; }

/* Typed arrays: size items of isz bytes, and an optional uint index of nidx entries. */
static void resize(void *h, unsigned long long n) {
  Obj *o = h;
  if (!o) return;
  o->data = realloc(o->data, n && o->isz ? (size_t)(n * o->isz) : 1);
  if (n > o->size) memset(o->data + (size_t)o->size * o->isz, 0, (n - o->size) * o->isz);
  o->size = (unsigned)n;
}
static void resize_index(void *h, unsigned n) {
  Obj *o = h;
  if (!o) return;
  o->idx = realloc(o->idx, n ? n * sizeof(unsigned) : 1);
  if (n > o->nidx) memset(o->idx + o->nidx, 0, (n - o->nidx) * sizeof(unsigned));
  o->nidx = n;
}
static DataView window(void *p, unsigned count, unsigned isz, unsigned off, unsigned size) {
  DataView r; unsigned n = off < count ? count - off : 0;
  if (size && size < n) n = size;
  r.data = n ? (unsigned char*)p + (size_t)off * isz : NULL; r.itemCount = n; r.itemSize = isz; r.ownsData = 0;
  return r;
}
static DataView view(void *h, unsigned off, unsigned size) { Obj *o = h; return o ? window(o->data, o->size, o->isz, off, size) : window(NULL, 0, 0, 0, 0); }
static DataView index_view(void *h, unsigned off, unsigned size) { Obj *o = h; return o ? window(o->idx, o->nidx, sizeof(unsigned), off, size) : window(NULL, 0, 4, 0, 0); }
static void remove_duplicates(void *h) {
  Obj *o = h; unsigned i, j, k = 0, n, *map;
  if (!o || !o->isz) return;
  n = o->size; map = malloc((n ? n : 1) * sizeof *map);
  for (i = 0; i < n; i++) {
    for (j = 0; j < k; j++) if (!memcmp(o->data + (size_t)j * o->isz, o->data + (size_t)i * o->isz, o->isz)) break;
    if (j == k) memmove(o->data + (size_t)k++ * o->isz, o->data + (size_t)i * o->isz, o->isz);
    map[i] = j;
  }
  if (!o->nidx) { resize_index(o, n); for (i = 0; i < n; i++) o->idx[i] = i; }
  for (i = 0; i < o->nidx; i++) if (o->idx[i] < n) o->idx[i] = map[o->idx[i]];
  o->size = k; free(map);
}
static Obj *deep_copy(void *h) {
  Obj *o = h, *c; Val *v; List *l; int i;
  if (!o) return NULL;
  c = mk(o->cls); c->isz = o->isz;
  resize(c, o->size); if (o->size) memcpy(c->data, o->data, (size_t)o->size * o->isz);
  resize_index(c, o->nidx); if (o->nidx) memcpy(c->idx, o->idx, o->nidx * sizeof(unsigned));
  for (v = o->vals; v; v = v->next) {
    if (!strcmp(v->key, "Id")) continue;
    if (v->kind == 'o') put_o(c, v->key, deep_copy(v->o));
    else if (v->kind == 'b') { DataView d = window(v->b, v->bn, v->bsz, 0, 0); put_b(c, v->key, d); }
    else if (v->kind == 's') put_s(c, v->key, v->s);
    else { Val *w = slot(c, v->key, 1); w->kind = v->kind; w->i = v->i; w->d = v->d; }
  }
  for (l = o->lists; l; l = l->next)
    for (i = 0; i < l->n; i++) { Item *it = push(c, l->name); it->ik = l->it[i].ik; it->sk = sdup(l->it[i].sk); it->s = sdup(l->it[i].s); it->o = deep_copy(l->it[i].o); }
  return c;
}

/* Field data: named arrays that share the field data's Size. */
static void field_resize(void *fd, unsigned long long n) {
  List *l = lst(fd, "Fields", 0); int i;
  put_i(fd, "Size", (long long)n);
  for (i = 0; l && i < l->n; i++) { if (l->it[i].o->nidx) resize_index(l->it[i].o, (unsigned)n); else resize(l->it[i].o, n); }
}
static Obj *field(void *fd, const char *name, unsigned cls, int fresh) {
  Obj *o; int i = find_s(fd, "Fields", name);
  if (!fd || (i >= 0 && fresh)) return NULL;
  del(fd, "Fields", i);
  o = mk(cls); resize(o, (unsigned long long)get_i(fd, "Size")); add_keyed(fd, "Fields", name, o);
  return o;
}
static Obj *geo_field(void *g, const char *fdname, const char *name, long long set, unsigned cls, int make, long long size) {
  char k[96]; Obj *fd = sub(g, fdname, T_FieldData), *o;
  if (set >= 0) snprintf(k, sizeof k, "%s%lld", name, set); else snprintf(k, sizeof k, "%s", name);
  if (!make) return item_o(fd, "Fields", find_s(fd, "Fields", k));
  o = field(fd, k, cls, 0);
  if (size >= 0) resize(o, (unsigned long long)size);
  return o;
}
static Obj *load_geometry(void *mesh) {
  const char *hash = get_s(get_o(mesh, "GeometryRef"), "Hash"); Obj *g = get_o(mesh, "Geometry");
  if (!*hash) return NULL;
  return g && !strcmp(get_s(g, "Id"), hash) ? g : by_hash(hash);
}

/* Files and external resources. */
static unsigned char readable(const char *path) { struct stat st; return path && !stat(path, &st) && S_ISREG(st.st_mode); }
static Obj *resource(const char *path) {
  Obj *o;
  if (!readable(path)) return NULL;
  o = mk(T_datastore_ExternalResource); put_s(o, "Path", path); put_s(o, "OriginalPath", path);
  return o;
}
static DataView file_view(const char *path, unsigned off, unsigned size) {
  FILE *f = readable(path) ? fopen(path, "rb") : NULL; DataView r = window(NULL, 0, 1, 0, 0); long n; unsigned char *p;
  if (!f) return r;
  fseek(f, 0, SEEK_END); n = ftell(f); fseek(f, 0, SEEK_SET);
  p = malloc(n > 0 ? n : 1); n = (long)fread(p, 1, n > 0 ? n : 0, f); fclose(f);
  r = window(p, (unsigned)n, 1, off, size); r = copy_view(r.data, r.itemCount, 1); free(p);
  return r;
}

/* Transforms: a column-major 4x4 float matrix, identity until set. */
static void matrix(void *t, float m[16]) {
  Val *v = slot(t, "TRSMatrix", 0); int i;
  if (v && v->b && v->bn * v->bsz == 16 * sizeof(float)) { memcpy(m, v->b, 16 * sizeof(float)); return; }
  for (i = 0; i < 16; i++) m[i] = i % 5 == 0;
}
static Obj *world(void *node) {
  float w[16], p[16], r[16]; Obj *n, *t = mk(T_Transform); int i, j, k; DataView d;
  matrix(sub(node, "LocalTransform", T_Transform), w);
  for (n = get_o(node, "Parent"); n; n = get_o(n, "Parent")) {
    matrix(sub(n, "LocalTransform", T_Transform), p);
    for (i = 0; i < 4; i++) for (j = 0; j < 4; j++) { r[j * 4 + i] = 0; for (k = 0; k < 4; k++) r[j * 4 + i] += p[k * 4 + i] * w[j * 4 + k]; }
    memcpy(w, r, sizeof w);
  }
  d = window(w, 16, sizeof(float), 0, 0); put_b(t, "TRSMatrix", d);
  return t;
}

/* Scenes: nodes by id with parent and children, the other objects in lists. */
static Obj *root(void *scene) {
  Obj *o = get_o(scene, "RootNode");
  if (!o && scene) { o = mk(T_scene_Node); add_o(scene, "Nodes", o); put_o(scene, "RootNode", o); }
  return o;
}
static Obj *node(void *scene, const char *id) { return item_o(scene, "Nodes", find_s(scene, "Nodes", id)); }
static Obj *find_node(void *h, const char *id) {
  Obj *n = h, *r = NULL; int i;
  if (!n || !id) return NULL;
  if (!strcmp(get_s(n, "Id"), id)) return n;
  for (i = 0; i < len(n, "Children") && !r; i++) r = find_node(item_o(n, "Children", i), id);
  return r;
}
static unsigned char unlink_node(void *child) {
  Obj *p = get_o(child, "Parent");
  if (!p) return 0;
  del(p, "Children", find_o(p, "Children", child)); put_o(child, "Parent", NULL);
  return 1;
}
static unsigned char link_node(void *child, void *parent) {
  Obj *p;
  if (!child || !parent) return 0;
  for (p = parent; p; p = get_o(p, "Parent")) if (p == child) return 0;
  unlink_node(child); add_o(parent, "Children", child); put_o(child, "Parent", parent);
  return 1;
}
static void select_node(void *set, const char *id, int children, Obj *n) {
  int i;
  if (!id) return;
  if (find_str(set, "Nodes", id) < 0) add_s(set, "Nodes", id);
  for (i = 0; children && i < len(n, "Children"); i++) select_node(set, get_s(item_o(n, "Children", i), "Id"), 1, item_o(n, "Children", i));
}
static Obj *flatten(void *scene) {
  static const char *lists[] = { "Meshes", "Materials", "Textures", "Skins", "SelectionSets", "ExternalResources" };
  Obj *s = mk(T_scene_Scene), *r, *old = root(scene); unsigned i; int j, k;
  if (!scene) return s;
  r = mk(T_scene_Node); put_s(r, "Id", get_s(old, "Id")); put_s(r, "Name", get_s(old, "Name")); add_o(s, "Nodes", r); put_o(s, "RootNode", r);
  for (j = 0; j < len(scene, "Nodes"); j++) {
    Obj *n = item_o(scene, "Nodes", j), *c;
    if (n == old) continue;
    c = mk(T_scene_Node); put_s(c, "Id", get_s(n, "Id")); put_s(c, "Name", get_s(n, "Name")); put_s(c, "ExternalId", get_s(n, "ExternalId"));
    put_o(c, "LocalTransform", world(n));
    for (k = 0; k < len(n, "Components"); k++) add_keyed(c, "Components", item(n, "Components", k)->sk, item_o(n, "Components", k));
    add_o(s, "Nodes", c); link_node(c, r);
  }
  for (i = 0; i < sizeof lists / sizeof *lists; i++) for (j = 0; j < len(scene, lists[i]); j++) add_o(s, lists[i], item_o(scene, lists[i], j));
  put_s(s, "SceneDirectory", get_s(scene, "SceneDirectory"));
  return s;
}

/* Textures: an image with one RGBA8 layer. */
static Obj *texture(void *scene, unsigned w, unsigned h, const char *path) {
  static const char *dims[] = { "Width", "Height", "Depth", "ChannelCount" };
  Obj *t = mk(T_texture_Texture), *img = sub(t, "Image", T_texture_Image), *layer = mk(T_texture_ImageLayer);
  unsigned v[4]; int i;
  v[0] = w; v[1] = h; v[2] = 1; v[3] = 4;
  for (i = 0; i < 4; i++) { put_i(img, dims[i], v[i]); put_i(layer, dims[i], v[i]); }
  put_i(img, "ChannelFormat", 1); put_i(layer, "ChannelFormat", 1); put_i(img, "ImageType", 2);
  layer->isz = 4; resize(layer, (unsigned long long)w * h);
  add_o(img, "ImageLayers", layer);
  if (path) {
    Obj *r = resource(path); const char *base = strrchr(path, '/') ? strrchr(path, '/') + 1 : path;
    add_o(scene, "ExternalResources", r); put_s(t, "ExternalResourceId", get_s(r, "Id"));
    put_s(t, "Name", base); put_s(img, "Name", base); put_s(img, "FileName", base); put_s(img, "FilePath", path);
  }
  add_o(scene, "Textures", t);
  return t;
}
static DataView pixels(void *layer) { return view(layer, 0, 0); }
static unsigned char save_image(void *layer, const char *path) {
  Obj *o = layer; FILE *f = o && path ? fopen(path, "wb") : NULL;
  if (!f) return 0;
  fprintf(f, "P7\nWIDTH %lld\nHEIGHT %lld\nDEPTH 4\nMAXVAL 255\nTUPLTYPE RGB_ALPHA\nENDHDR\n", get_i(o, "Width"), get_i(o, "Height"));
  fwrite(o->data, o->isz, o->size, f);
  return fclose(f) == 0;
}

/* Scene files: every object reachable from the scene, one block each, as text. */
static Obj **order; static int norder, corder, gen;
static int number(Obj *o) {
  if (!o) return -1;
  if (o->mark == gen) return o->num;
  if (norder == corder) { corder = corder ? corder * 2 : 64; order = realloc(order, corder * sizeof *order); }
  o->mark = gen; o->num = norder; order[norder++] = o;
  return o->num;
}
static void wstr(FILE *f, const char *s) {
  if (!s) { fputs(" -", f); return; }
  fputs(" =", f);
  for (; *s; s++) if ((unsigned char)*s <= ' ' || (unsigned char)*s >= 127 || *s == '%') fprintf(f, "%%%02X", (unsigned char)*s); else fputc(*s, f);
}
static void whex(FILE *f, const void *p, size_t n) { size_t i; fputc(' ', f); for (i = 0; i < n; i++) fprintf(f, "%02x", ((const unsigned char*)p)[i]); fputc('\n', f); }
static unsigned char save(void *scene, const char *path) {
  FILE *f = scene && path ? fopen(path, "w") : NULL; int i, j; Val *v; List *l;
  if (!f) return 0;
  lock(); gen++; norder = 0; number(scene);
  for (i = 0; i < norder; i++) {
    for (v = order[i]->vals; v; v = v->next) if (v->kind == 'o') number(v->o);
    for (l = order[i]->lists; l; l = l->next) for (j = 0; j < l->n; j++) number(l->it[j].o);
  }
  fprintf(f, "JALNORO-SCENE 1 %d\n", norder);
  for (i = 0; i < norder; i++) {
    Obj *o = order[i];
    fprintf(f, "O %d %u %u %u %u\n", i, o->cls, o->size, o->isz, o->nidx);
    if (o->size && o->isz) { fputc('D', f); whex(f, o->data, (size_t)o->size * o->isz); }
    if (o->nidx) { fputc('X', f); whex(f, o->idx, o->nidx * sizeof(unsigned)); }
    for (v = o->vals; v; v = v->next) {
      fprintf(f, "V %s %c", v->key, v->kind);
      if (v->kind == 'i') fprintf(f, " %lld\n", v->i);
      else if (v->kind == 'd') fprintf(f, " %.17g\n", v->d);
      else if (v->kind == 's') { wstr(f, v->s); fputc('\n', f); }
      else if (v->kind == 'o') fprintf(f, " %d\n", number(v->o));
      else { fprintf(f, " %u %u", v->bn, v->bsz); whex(f, v->b, (size_t)v->bn * v->bsz); }
    }
    for (l = o->lists; l; l = l->next) {
      fprintf(f, "L %s %d\n", l->name, l->n);
      for (j = 0; j < l->n; j++) { fprintf(f, "I %lld", l->it[j].ik); wstr(f, l->it[j].sk); wstr(f, l->it[j].s); fprintf(f, " %d\n", number(l->it[j].o)); }
    }
  }
  unlock();
  return fclose(f) == 0;
}
static char *unesc(const char *t) {
  char *r, *q; unsigned c;
  if (!t || *t != '=') return NULL;
  r = q = malloc(strlen(t));
  for (t++; *t; t++) if (*t == '%' && sscanf(t + 1, "%2x", &c) == 1) { *q++ = (char)c; t += 2; } else *q++ = *t;
  *q = 0;
  return r;
}
static unsigned char *unhex(const char *t, size_t n) {
  unsigned char *p = calloc(1, n ? n : 1); size_t i; unsigned c;
  for (i = 0; t && i < n && sscanf(t + 2 * i, "%2x", &c) == 1; i++) p[i] = (unsigned char)c;
  return p;
}
static Obj *load(const char *path) {
  FILE *f = path ? fopen(path, "r") : NULL; char *line = NULL, *tok[8], *sp; size_t cap = 0; int count = 0, i, n;
  Obj **objs, *o = NULL, *scene = NULL; List *l = NULL;
  if (!f) return NULL;
  if (getline(&line, &cap, f) < 0 || sscanf(line, "JALNORO-SCENE 1 %d", &count) != 1 || count <= 0) { free(line); fclose(f); return NULL; }
  objs = calloc(count, sizeof *objs);
  for (i = 0; i < count; i++) objs[i] = mk(0);
  while (getline(&line, &cap, f) > 0) {
    for (n = 0, tok[0] = strtok_r(line, " \n", &sp); tok[n] && n < 7; ) tok[++n] = strtok_r(NULL, " \n", &sp);
    if (n < 2) continue;
#define REF(s) (atoi(s) >= 0 && atoi(s) < count ? objs[atoi(s)] : NULL)
    if (!strcmp(tok[0], "O") && n >= 6 && (o = REF(tok[1]))) {
      o->cls = (unsigned)atol(tok[2]); o->isz = (unsigned)atol(tok[4]); resize(o, strtoull(tok[3], NULL, 10)); resize_index(o, (unsigned)atol(tok[5]));
    } else if (!strcmp(tok[0], "D") && o) { free(o->data); o->data = unhex(tok[1], (size_t)o->size * o->isz); }
    else if (!strcmp(tok[0], "X") && o) { free(o->idx); o->idx = (unsigned*)unhex(tok[1], o->nidx * sizeof(unsigned)); }
    else if (!strcmp(tok[0], "V") && o && n >= 4) {
      if (*tok[2] == 'i') put_i(o, tok[1], strtoll(tok[3], NULL, 10));
      else if (*tok[2] == 'd') put_d(o, tok[1], strtod(tok[3], NULL));
      else if (*tok[2] == 's') { char *s = unesc(tok[3]); put_s(o, tok[1], s); free(s); }
      else if (*tok[2] == 'o') put_o(o, tok[1], REF(tok[3]));
      else if (*tok[2] == 'b' && n >= 5) {
        DataView d; d.itemCount = (unsigned)atol(tok[3]); d.itemSize = (unsigned)atol(tok[4]);
        d.data = unhex(n > 5 ? tok[5] : NULL, (size_t)d.itemCount * d.itemSize); put_b(o, tok[1], d); free(d.data);
      }
    } else if (!strcmp(tok[0], "L") && o) l = lst(o, tok[1], 1);
    else if (!strcmp(tok[0], "I") && o && l && n >= 5) {
      Item *it = push(o, l->name); it->ik = strtoll(tok[1], NULL, 10); it->sk = unesc(tok[2]); it->s = unesc(tok[3]); it->o = REF(tok[4]);
    }
  }
  if (objs[0]->cls == T_scene_Scene) scene = objs[0];
  free(line); free(objs); fclose(f);
  return scene;
}

/* The library's log: the last messages are kept, Clear empties it. */
static char *logs[256]; static int nlogs;
static void log_clear(void) { int i; lock(); for (i = 0; i < 256; i++) { free(logs[i]); logs[i] = NULL; } nlogs = 0; unlock(); }
static void log_add(const char *msg) { lock(); free(logs[nlogs % 256]); logs[nlogs++ % 256] = sdup(msg); unlock(); }

"""

# Item sizes of typed arrays that no wrapper reads: their scalar size times their component count.
for t in tags:
    m = re.match(r'containers_(Uint|Int|Float)(\d+)(Quat|Vec\d|Mat\d)?Array$', t)
    if m and t not in itemsize:
        k = m.group(3) or ''
        itemsize[t] = int(m.group(2)) // 8 * (4 if k == 'Quat' else int(k[3]) if k.startswith('Vec') else int(k[3]) ** 2 if k else 1)

funcs = []
for ret, name, args, cret in externs:
    cargs = ', '.join('%s a%d' % (p[1], i) for i, p in enumerate(args)) or 'void'
    funcs.append('EXPORT %s %s(%s) { %s }' % (cret, name, cargs, body(ret, name, args)))
head = (STORE.replace('@TAGS@', '\n'.join('#define T_%s %d' % kv for kv in sorted(tags.items(), key=lambda kv: kv[1])))
        .replace('@SIZES@', ', '.join('[T_%s] = %d' % kv for kv in sorted(itemsize.items(), key=lambda kv: tags[kv[0]])))
        .replace('@VTYPES@', ', '.join('T_' + valuetype[i] for i in sorted(valuetype))))
open(sys.argv[1], 'w').write(head + '\n'.join(funcs) + '\n')
print(len(funcs), 'entry points')
